/*
 * Each holder forwards its arguments to exactly one framework member and returns that member's
 * result unchanged. None of them adds checks, so nulls and exceptions reach the caller just as the
 * member raises them. Several need their calls in a set order to work: a cipher's sizes must be
 * set before its key and IV, a key-derivation object must be read in the same order every time,
 * and a crypto stream must be closed before its output is complete.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace App
{
    // SecureFileUtil reaches these framework members through holders, each named after the member
    // it stands for.
    static internal class ValueConverter { public static string Call(object value) { return Convert.ToString(value); } }
    /// <summary>
    /// Returns the live AppSettings collection. Reading a key that is not present through
    /// SettingValueHolder gives null rather than throwing.
    /// </summary>
    static internal class AppSettingsHolder { public static NameValueCollection Invoke() { return ConfigurationManager.AppSettings; } }
    static internal class SettingValueHolder { public static string Call(NameValueCollection collection, string name) { return collection[name]; } }
    /// <summary>
    /// Uses string ==, which is ordinal and case-sensitive and is true when both sides are null.
    /// </summary>
    static internal class TextEqualsHolder { public static bool Invoke(string a, string b) { return a == b; } }
    /// <summary>
    /// Throws NullReferenceException when text is null.
    /// </summary>
    static internal class TrimHolder { public static string Call(string text) { return text.Trim(); } }
    static internal class FullNameHolder { public static string Call(DirectoryInfo directory) { return directory.FullName; } }
    /// <summary>
    /// Throws ArgumentOutOfRangeException when start plus length passes the end; Call("abcdef", 2,
    /// 3) gives "cde".
    /// </summary>
    static internal class SubstringHolder { public static string Call(string text, int start, int length) { return text.Substring(start, length); } }
    static internal class BaseDirectoryHolder { public static string Call(AppDomain domain) { return domain.BaseDirectory; } }
    static internal class CurrentDomainHolder { public static AppDomain Invoke() { return AppDomain.CurrentDomain; } }
    static internal class TextLengthHolder { public static int Call(string text) { return text.Length; } }
    static internal class ExceptionMessageHolder { public static string Call(Exception ex) { return ex.Message; } }
    /// <summary>
    /// Decode with the same encoding that was used to encode; mixing UTF-8 and ASCII corrupts any
    /// text that is not ASCII.
    /// </summary>
    static internal class TextEncoder { public static byte[] Call(Encoding encoding, string text) { return encoding.GetBytes(text); } }
    static internal class TextDecoder { public static string Call(Encoding encoding, byte[] data) { return encoding.GetString(data); } }
    static internal class Utf8Holder { public static Encoding Invoke() { return Encoding.UTF8; } }
    /// <summary>
    /// ASCII turns each character outside 0–127 into '?', so "ü" encodes as the single byte 63.
    /// </summary>
    static internal class AsciiHolder { public static Encoding Invoke() { return Encoding.ASCII; } }
    static internal class FileStreamHolder
    {
        /// <summary>
        /// Without an access argument, FileStream asks for read and write access. The
        /// three-argument overload lets a reader ask only for Read.
        /// </summary>
        public static FileStream Invoke(string path, FileMode mode) { return new FileStream(path, mode); }
        public static FileStream Invoke(string path, FileMode mode, FileAccess access) { return new FileStream(path, mode, access); }
    }
    /// <summary>
    /// May return fewer bytes than count, and returns 0 at the end of the stream, so callers must
    /// loop until they have all the data.
    /// </summary>
    static internal class StreamReadHolder { public static int Call(Stream stream, byte[] buffer, int offset, int count) { return stream.Read(buffer, offset, count); } }
    static internal class StreamWriteHolder { public static void Call(Stream stream, byte[] buffer, int offset, int count) { stream.Write(buffer, offset, count); } }
    static internal class CloseHolder
    {
        public static void Call(Stream stream) { stream.Close(); }
        /// <summary>
        /// Closing a writer also closes the stream beneath it.
        /// </summary>
        public static void Call(TextWriter writer) { writer.Close(); }
    }
    static internal class StreamReaderHolder { public static StreamReader Invoke(Stream stream) { return new StreamReader(stream); } }
    static internal class ReadToEndHolder { public static string Call(TextReader reader) { return reader.ReadToEnd(); } }
    /// <summary>
    /// Creates the file if it is missing; with append true, new text goes after the existing
    /// content.
    /// </summary>
    static internal class StreamWriterHolder { public static StreamWriter Invoke(string path, bool append) { return new StreamWriter(path, append); } }
    static internal class LineWriterHolder { public static void Call(TextWriter writer, string text) { writer.WriteLine(text); } }
    static internal class FlushHolder { public static void Call(TextWriter writer) { writer.Flush(); } }
    static internal class DisposeHolder { public static void Call(IDisposable disposable) { disposable.Dispose(); } }
    /// <summary>
    /// Each call builds a new provider, which the caller must dispose.
    /// </summary>
    static internal class RijndaelHolder { public static RijndaelManaged Invoke() { return new RijndaelManaged(); } }
    static internal class DesHolder { public static DESCryptoServiceProvider Invoke() { return new DESCryptoServiceProvider(); } }
    static internal class Md5Holder { public static MD5CryptoServiceProvider Invoke() { return new MD5CryptoServiceProvider(); } }
    /// <summary>
    /// Successive GetBytes calls on one instance continue a single output stream. Taking 32 bytes
    /// and then 16 gives a key and an IV that differ, and swapping the order changes both.
    /// </summary>
    static internal class KeyDerivationHolder { public static Rfc2898DeriveBytes Invoke(byte[] password, byte[] salt, int iterations) { return new Rfc2898DeriveBytes(password, salt, iterations); } }
    static internal class DerivedBytesHolder { public static byte[] Call(DeriveBytes derive, int count) { return derive.GetBytes(count); } }
    static internal class ComputeHashHolder { public static byte[] Call(HashAlgorithm hash, byte[] data) { return hash.ComputeHash(data); } }
    static internal class KeySizeHolder
    {
        /// <summary>
        /// The size is in bits. Setting KeySize discards any key already set, so set it before
        /// KeyHolder.
        /// </summary>
        public static void Call(SymmetricAlgorithm cipher, int value) { cipher.KeySize = value; }
        public static int Call(SymmetricAlgorithm cipher) { return cipher.KeySize; }
    }
    static internal class BlockSizeHolder
    {
        /// <summary>
        /// Setting BlockSize discards any IV already set, so set it before IVHolder.
        /// </summary>
        public static void Call(SymmetricAlgorithm cipher, int value) { cipher.BlockSize = value; }
        public static int Call(SymmetricAlgorithm cipher) { return cipher.BlockSize; }
    }
    /// <summary>
    /// The key must be KeySize/8 bytes long, for example 32 bytes for 256 bits.
    /// </summary>
    static internal class KeyHolder { public static void Call(SymmetricAlgorithm cipher, byte[] value) { cipher.Key = value; } }
    /// <summary>
    /// The IV must be BlockSize/8 bytes long, for example 16 bytes for a 128-bit block.
    /// </summary>
    static internal class IVHolder { public static void Call(SymmetricAlgorithm cipher, byte[] value) { cipher.IV = value; } }
    static internal class PaddingHolder { public static void Call(SymmetricAlgorithm cipher, PaddingMode value) { cipher.Padding = value; } }
    static internal class CipherModeHolder { public static void Call(SymmetricAlgorithm cipher, CipherMode value) { cipher.Mode = value; } }
    static internal class DecryptorHolder { public static ICryptoTransform Call(SymmetricAlgorithm cipher) { return cipher.CreateDecryptor(); } }
    static internal class EncryptorHolder { public static ICryptoTransform Call(SymmetricAlgorithm cipher) { return cipher.CreateEncryptor(); } }
    /// <summary>
    /// Transforms the whole range in a single call, including adding or removing padding, so the
    /// input must be complete.
    /// </summary>
    static internal class TransformFinalBlockHolder { public static byte[] Call(ICryptoTransform transform, byte[] data, int offset, int count) { return transform.TransformFinalBlock(data, offset, count); } }
    /// <summary>
    /// The final padded block is written only when the CryptoStream is closed or disposed.
    /// </summary>
    static internal class CryptoStreamHolder { public static CryptoStream Invoke(Stream stream, ICryptoTransform transform, CryptoStreamMode mode) { return new CryptoStream(stream, transform, mode); } }
    /// <summary>
    /// Gives local time, not UTC.
    /// </summary>
    static internal class NowHolder { public static DateTime Invoke() { return DateTime.Now; } }
    /// <summary>
    /// DateTime is passed by ref, so the struct is not copied. The format is applied with the
    /// current culture.
    /// </summary>
    static internal class DateTextHolder { public static string Invoke(ref DateTime date, string format) { return date.ToString(format); } }
    /// <summary>
    /// Gives the same day at midnight.
    /// </summary>
    static internal class DateHolder { public static DateTime Invoke(ref DateTime date) { return date.Date; } }
    /// <summary>
    /// A negative value moves back in time; day 10 with -7 gives day 3 at the same time of day.
    /// </summary>
    static internal class AddDaysHolder { public static DateTime Invoke(ref DateTime date, double days) { return date.AddDays(days); } }
    /// <summary>
    /// Strictly earlier: equal times give false.
    /// </summary>
    static internal class EarlierHolder { public static bool Invoke(DateTime a, DateTime b) { return a < b; } }
    static internal class InvariantCultureHolder { public static CultureInfo Invoke() { return CultureInfo.InvariantCulture; } }
    static internal class DirectoryInfoHolder { public static DirectoryInfo Invoke(string path) { return new DirectoryInfo(path); } }
    /// <summary>
    /// Lists only the immediate subfolders, not deeper ones.
    /// </summary>
    static internal class SubdirectoriesHolder { public static DirectoryInfo[] Call(DirectoryInfo directory) { return directory.GetDirectories(); } }
    static internal class DirectoryNameHolder { public static string Call(DirectoryInfo directory) { return directory.Name; } }
    /// <summary>
    /// Keeps empty tokens: "a,,b" split on ',' gives three tokens with an empty middle one.
    /// </summary>
    static internal class TokenSplitter { public static string[] Call(string text, char[] separators) { return text.Split(separators); } }
}
