using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace App
{
    // SecureFileUtil reaches each framework member through one of these holders; each holder
    // stands for the same member at every call site.
    static internal class ValueConverter { public static string Call(object value) { return Convert.ToString(value); } }
    static internal class InstanceHolder213 { public static NameValueCollection Invoke() { return ConfigurationManager.AppSettings; } }
    static internal class SharedHolder102 { public static string Call(NameValueCollection collection, string name) { return collection[name]; } }
    static internal class InstanceHolder183 { public static bool Invoke(string a, string b) { return a == b; } }
    static internal class SharedHolder472 { public static string Call(string text) { return text.Trim(); } }
    static internal class SharedHolder143 { public static string Call(DirectoryInfo directory) { return directory.FullName; } }
    static internal class InstanceHolder172 { public static DirectoryInfo Invoke(string path) { return Directory.GetParent(path); } }
    static internal class SharedHolder502 { public static string Call(string text, int start, int length) { return text.Substring(start, length); } }
    static internal class BytesFromText { public static string Call(AppDomain domain) { return domain.BaseDirectory; } }
    static internal class InstanceHolder403 { public static AppDomain Invoke() { return AppDomain.CurrentDomain; } }
    static internal class SharedHolder302 { public static int Call(string text) { return text.Length; } }
    static internal class InstanceHolder633 { public static bool Invoke(string path) { return File.Exists(path); } }
    static internal class InstanceHolder72 { public static string Invoke(string a, string b) { return string.Concat(a, b); } }
    static internal class UrlBuilder { public static string Invoke(string a, string b, string c) { return string.Concat(a, b, c); } }
    static internal class SingletonHolder12 { public static string Invoke(string a, string b, string c, string d) { return string.Concat(a, b, c, d); } }
    static internal class InstanceHolder113 { public static string Invoke(string[] parts) { return string.Concat(parts); } }
    static internal class InstanceHolder142 { public static Guid Invoke() { return Guid.NewGuid(); } }
    static internal class InstanceHolder56 { public static bool Invoke(string path) { return Directory.Exists(path); } }
    static internal class InstanceHolder31 { public static void Invoke(string path, bool recursive) { Directory.Delete(path, recursive); } }
    static internal class SingletonHolder36 { public static DirectoryInfo Invoke(string path) { return Directory.CreateDirectory(path); } }
    static internal class InstanceHolder76 { public static void Invoke(string source, string destination) { File.Copy(source, destination); } }
    static internal class InstanceHolder43 { public static void Invoke(string path) { File.Delete(path); } }
    static internal class SingletonHolder28 { public static string Invoke(string path) { return File.ReadAllText(path); } }
    static internal class InstanceHolder462 { public static void Invoke(string path, string text) { File.AppendAllText(path, text); } }
    static internal class SharedHolder07 { public static string Call(Exception ex) { return ex.Message; } }
    static internal class TextEncoder { public static byte[] Call(Encoding encoding, string text) { return encoding.GetBytes(text); } }
    static internal class SharedHolder32 { public static string Call(Encoding encoding, byte[] data) { return encoding.GetString(data); } }
    static internal class EncodingSource { public static Encoding Invoke() { return Encoding.UTF8; } }
    static internal class InstanceHolder1 { public static Encoding Invoke() { return Encoding.ASCII; } }
    static internal class PlainBytesHolder { public static byte[] Invoke(string text) { return Convert.FromBase64String(text); } }
    static internal class InstanceHolder29 { public static string Invoke(byte[] data) { return Convert.ToBase64String(data); } }
    static internal class InstanceHolder46 { public static FileStream Invoke(string path, FileMode mode) { return new FileStream(path, mode); } }
    static internal class InstanceHolder282 { public static FileStream Invoke(string path, FileMode mode, FileAccess access) { return new FileStream(path, mode, access); } }
    static internal class SingletonHolder37 { public static int Call(Stream stream, byte[] buffer, int offset, int count) { return stream.Read(buffer, offset, count); } }
    static internal class SharedHolder48 { public static void Call(Stream stream, byte[] buffer, int offset, int count) { stream.Write(buffer, offset, count); } }
    static internal class SharedHolder05 { public static void Call(Stream stream) { stream.Close(); } }
    static internal class InstanceHolder52 { public static StreamReader Invoke(Stream stream) { return new StreamReader(stream); } }
    static internal class SingletonHolder09 { public static string Call(TextReader reader) { return reader.ReadToEnd(); } }
    static internal class InstanceHolder18 { public static StreamWriter Invoke(string path, bool append) { return new StreamWriter(path, append); } }
    static internal class SharedHolder562 { public static void Call(TextWriter writer, string text) { writer.WriteLine(text); } }
    static internal class LineWriterHolder { public static void Call(TextWriter writer, string text) { writer.WriteLine(text); } }
    static internal class FlushHolder { public static void Call(TextWriter writer) { writer.Flush(); } }
    static internal class SharedHolder58 { public static void Call(TextWriter writer) { writer.Close(); } }
    static internal class SharedHolder132 { public static void Call(IDisposable disposable) { disposable.Dispose(); } }
    static internal class MessageHolder { public static void Invoke(string message) { Console.WriteLine(message); } }
    static internal class InstanceHolder613 { public static RijndaelManaged Invoke() { return new RijndaelManaged(); } }
    static internal class InstanceHolder483 { public static DESCryptoServiceProvider Invoke() { return new DESCryptoServiceProvider(); } }
    static internal class InstanceHolder563 { public static MD5CryptoServiceProvider Invoke() { return new MD5CryptoServiceProvider(); } }
    static internal class InstanceHolder58 { public static Rfc2898DeriveBytes Invoke(byte[] password, byte[] salt, int iterations) { return new Rfc2898DeriveBytes(password, salt, iterations); } }
    static internal class SharedHolder273 { public static byte[] Call(DeriveBytes derive, int count) { return derive.GetBytes(count); } }
    static internal class SharedHolder28 { public static byte[] Call(HashAlgorithm hash, byte[] data) { return hash.ComputeHash(data); } }
    static internal class InstanceHolder9 { public static void Invoke(Array source, int sourceIndex, Array destination, int destinationIndex, int length) { Array.Copy(source, sourceIndex, destination, destinationIndex, length); } }
    static internal class SharedHolder512 { public static void Call(SymmetricAlgorithm cipher, int value) { cipher.KeySize = value; } }
    static internal class SharedHolder032 { public static int Call(SymmetricAlgorithm cipher) { return cipher.KeySize; } }
    static internal class SharedHolder412 { public static void Call(SymmetricAlgorithm cipher, int value) { cipher.BlockSize = value; } }
    static internal class SharedHolder463 { public static int Call(SymmetricAlgorithm cipher) { return cipher.BlockSize; } }
    static internal class SharedHolder18 { public static void Call(SymmetricAlgorithm cipher, byte[] value) { cipher.Key = value; } }
    static internal class SharedHolder372 { public static void Call(SymmetricAlgorithm cipher, byte[] value) { cipher.IV = value; } }
    static internal class SharedHolder9 { public static void Call(SymmetricAlgorithm cipher, PaddingMode value) { cipher.Padding = value; } }
    static internal class CipherModeHolder { public static void Call(SymmetricAlgorithm cipher, CipherMode value) { cipher.Mode = value; } }
    static internal class SharedHolder04 { public static ICryptoTransform Call(SymmetricAlgorithm cipher) { return cipher.CreateDecryptor(); } }
    static internal class DecryptorHolder { public static ICryptoTransform Call(SymmetricAlgorithm cipher) { return cipher.CreateEncryptor(); } }
    static internal class SharedHolder41 { public static byte[] Call(ICryptoTransform transform, byte[] data, int offset, int count) { return transform.TransformFinalBlock(data, offset, count); } }
    static internal class CryptoStreamHolder { public static CryptoStream Invoke(Stream stream, ICryptoTransform transform, CryptoStreamMode mode) { return new CryptoStream(stream, transform, mode); } }
    static internal class InstanceHolder313 { public static DateTime Invoke() { return DateTime.Now; } }
    static internal class SingletonHolder44 { public static string Invoke(ref DateTime date, string format) { return date.ToString(format); } }
    static internal class DateHolder { public static DateTime Invoke(ref DateTime date) { return date.Date; } }
    static internal class InstanceHolder562 { public static DateTime Invoke(ref DateTime date, double days) { return date.AddDays(days); } }
    static internal class InstanceHolder592 { public static DateTime Invoke(string text, string format, IFormatProvider provider) { return DateTime.ParseExact(text, format, provider); } }
    static internal class InstanceHolder493 { public static bool Invoke(DateTime a, DateTime b) { return a < b; } }
    static internal class SingletonHolder07 { public static CultureInfo Invoke() { return CultureInfo.InvariantCulture; } }
    static internal class InstanceHolder532 { public static string[] Invoke(string path, string pattern) { return Directory.GetFiles(path, pattern); } }
    static internal class InstanceHolder533 { public static DirectoryInfo Invoke(string path) { return new DirectoryInfo(path); } }
    static internal class SharedHolder092 { public static DirectoryInfo[] Call(DirectoryInfo directory) { return directory.GetDirectories(); } }
    static internal class DirectoryNameHolder { public static string Call(DirectoryInfo directory) { return directory.Name; } }
    static internal class TokenSplitter { public static string[] Call(string text, char[] separators) { return text.Split(separators); } }
}
