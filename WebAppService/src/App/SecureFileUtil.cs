/*
 * Reads encrypted files from a configured folder, or from the folder above the application base
 * directory, and returns their decrypted text. Each file is copied into a new temporary subfolder,
 * decrypted there with a password-derived Rijndael key, read, and then the subfolder is removed.
 * The class also encrypts and decrypts strings with a key built from an MD5 hash, reads
 * DES-encrypted text files, writes two kinds of log, and deletes dated log subfolders older than
 * seven days. Paths are built from the current domain's base directory and strings from
 * ActionNameLookup. Most errors are caught and then logged or ignored, so callers usually get a
 * default value instead of an exception.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace App
{
    static internal class SecureFileUtil
    {
public static bool IsEnabled = false;
public static string DataFolderName = (ActionNameLookup.Get(4174));
public static string PrimaryKey = "";
public static string SecondaryKey = "";
/// <summary>
/// Returns the ActionNameLookup default unless the source file exists and decrypts into a readable
/// output file; every failure is logged rather than thrown.
/// </summary>
public static string OpenSecureFile()
{
string result = (ActionNameLookup.Get(3483));
try
{
string sourceFolder = (ValueConverter.Call(SettingValueHolder.Call(AppSettingsHolder.Invoke(), ActionNameLookup.Get(3510))));

// A blank or whitespace-only setting falls back to the parent of the base directory.
if (TextEqualsHolder.Invoke(TrimHolder.Call(sourceFolder), ""))
{
    // The base directory's last character is cut off first, normally its trailing separator, so
    // GetParent goes one level up; for example "C:\app\bin\" becomes "C:\app\bin" and its parent
    // "C:\app".
    sourceFolder = FullNameHolder.Call(Directory.GetParent(SubstringHolder.Call(BaseDirectoryHolder.Call(CurrentDomainHolder.Invoke()), 0, TextLengthHolder.Call(BaseDirectoryHolder.Call(CurrentDomainHolder.Invoke())) - 1)));
}

if (File.Exists(String.Concat(sourceFolder, ActionNameLookup.Get(3542))))
{
	// A fresh GUID gives each call its own working folder, so concurrent calls do not share
	// copies.
	string tempFolder = String.Concat(BaseDirectoryHolder.Call(CurrentDomainHolder.Invoke()), ActionNameLookup.Get(3525), Guid.NewGuid().ToString());
	if (Directory.Exists(tempFolder))
	{
		Directory.Delete(tempFolder, true);
	}
	else
	{
		Directory.CreateDirectory(tempFolder);
	}
	// Decryption and cleanup only work on this temporary copy.
	File.Copy(String.Concat(sourceFolder, ActionNameLookup.Get(3542)), String.Concat(tempFolder, ActionNameLookup.Get(3567)));
	try
	{
		// DecryptFile deletes its output when reading fails, so the existence check below decides
		// whether a result is returned.
		DecryptFile(String.Concat(tempFolder, ActionNameLookup.Get(3567)), String.Concat(tempFolder, ActionNameLookup.Get(3584)), ActionNameLookup.Get(875));
	}
	catch (Exception ex)
	{
		WriteLog(String.Concat(ActionNameLookup.Get(3603), ExceptionMessageHolder.Call(ex)));
	}

	if (File.Exists(String.Concat(tempFolder, ActionNameLookup.Get(3584))))
		result = File.ReadAllText(String.Concat(tempFolder, ActionNameLookup.Get(3584)));

	// Deletion is retried while the folder exists, but the first failure is logged and ends the
	// loop, so the loop cannot spin forever; in that case the folder is left behind.
	while (Directory.Exists(tempFolder))
	{
		try
		{
			Directory.Delete(tempFolder, true);
		}
		catch (Exception ex)
		{
			WriteLog(String.Concat(ActionNameLookup.Get(3630), ExceptionMessageHolder.Call(ex)));
			break;
		}
	}
}}
catch (Exception ex)
{
	WriteLog(String.Concat(ActionNameLookup.Get(3659), ExceptionMessageHolder.Call(ex)));
}

return result;
}
/// <summary>
/// Works like OpenSecureFile but with a different source file name; DecryptFile has no try of its
/// own here, so anything it throws goes to the outer handler and the temporary folder is not
/// removed.
/// </summary>
public static string OpenSecureBackup()
{
string result = (ActionNameLookup.Get(3483));
try
{
string sourceFolder = (ValueConverter.Call(SettingValueHolder.Call(AppSettingsHolder.Invoke(), ActionNameLookup.Get(3510))));

if (TextEqualsHolder.Invoke(TrimHolder.Call(sourceFolder), ""))
{
	sourceFolder = FullNameHolder.Call(Directory.GetParent(SubstringHolder.Call(BaseDirectoryHolder.Call(CurrentDomainHolder.Invoke()), 0, TextLengthHolder.Call(BaseDirectoryHolder.Call(CurrentDomainHolder.Invoke())) - 1)));
}

if (File.Exists(String.Concat(sourceFolder, ActionNameLookup.Get(3686))))
{
	string tempFolder = (String.Concat(BaseDirectoryHolder.Call(CurrentDomainHolder.Invoke()), ActionNameLookup.Get(3525), Guid.NewGuid().ToString()));
	if (Directory.Exists(tempFolder))
	{
		Directory.Delete(tempFolder, true);
	}
	else
	{
		Directory.CreateDirectory(tempFolder);
	}
	File.Copy(String.Concat(sourceFolder, ActionNameLookup.Get(3686)), String.Concat(tempFolder, ActionNameLookup.Get(3567)));
	DecryptFile(String.Concat(tempFolder, ActionNameLookup.Get(3567)), String.Concat(tempFolder, ActionNameLookup.Get(3584)), ActionNameLookup.Get(875));
	if (File.Exists(String.Concat(tempFolder, ActionNameLookup.Get(3584))))
		result = File.ReadAllText(String.Concat(tempFolder, ActionNameLookup.Get(3584)));

	while (Directory.Exists(tempFolder))
	{
		try
		{
			Directory.Delete(tempFolder, true);
		}
		catch (Exception ex)
		{
			WriteLog(String.Concat(ActionNameLookup.Get(3711), ExceptionMessageHolder.Call(ex)));
			break;
		}
	}
}}
catch (Exception ex)
{
	WriteLog(String.Concat(ActionNameLookup.Get(3738), ExceptionMessageHolder.Call(ex)));
}

return result;
}
/// <summary>
/// The input layout is a 32-byte salt followed by ciphertext. PBKDF2 with 50000 iterations gives
/// the key first (256/8 = 32 bytes) and then the IV (128/8 = 16 bytes) from the same derivation
/// stream, so swapping these two calls changes both values.
/// </summary>
static void DecryptFile(string sourcePath, string destinationPath, string password)
  {
byte[] passwordBytes = TextEncoder.Call(Utf8Holder.Invoke(), password);
byte[] salt = new byte[32];
FileStream input = FileStreamHolder.Invoke(sourcePath, FileMode.Open);
// After the salt is read the stream sits at offset 32, so the CryptoStream starts exactly at the
// ciphertext.
StreamReadHolder.Call(input, salt, 0, salt.Length);
RijndaelManaged cipher = RijndaelHolder.Invoke();
KeySizeHolder.Call(cipher, 256);
BlockSizeHolder.Call(cipher, 128);
Rfc2898DeriveBytes keyDerivation = KeyDerivationHolder.Invoke(passwordBytes, salt, 50000);
KeyHolder.Call(cipher, DerivedBytesHolder.Call(keyDerivation, KeySizeHolder.Call(cipher) / 8));
IVHolder.Call(cipher, DerivedBytesHolder.Call(keyDerivation, BlockSizeHolder.Call(cipher) / 8));
// These settings must match the encrypting side: CFB mode, PKCS7 padding and a 128-bit block.
PaddingHolder.Call(cipher, PaddingMode.PKCS7);
CipherModeHolder.Call(cipher, CipherMode.CFB);
CryptoStream cryptoStream = CryptoStreamHolder.Invoke(input, DecryptorHolder.Call(cipher), CryptoStreamMode.Read);
FileStream output;
// If the output cannot be created, the input is closed before the exception is rethrown.
try { output = FileStreamHolder.Invoke(destinationPath, FileMode.Create); } catch { CloseHolder.Call(input); throw; }
int read;
// 0x100000 gives a 1,048,576-byte (1 MiB) read buffer.
byte[] buffer = new byte[0x000100000];
try
{
    while ((read = StreamReadHolder.Call(cryptoStream, buffer, 0, buffer.Length)) > 0)
    {
        StreamWriteHolder.Call(output, buffer, 0, read);
    }
}
catch (CryptographicException ex)
{
	Console.WriteLine(String.Concat(ActionNameLookup.Get(3763), ExceptionMessageHolder.Call(ex)));
	CloseHolder.Call(output); File.Delete(destinationPath);
}
catch (Exception ex)
{
	Console.WriteLine(String.Concat(ActionNameLookup.Get(3824), ExceptionMessageHolder.Call(ex)));
	CloseHolder.Call(output); File.Delete(destinationPath);
}
// Closing the crypto stream finishes the final block and can throw a padding error; the finally
// block still closes output and input.
try { CloseHolder.Call(cryptoStream);
} catch (Exception ex) { Console.WriteLine(String.Concat(ActionNameLookup.Get(3839), ExceptionMessageHolder.Call(ex))); } finally {
CloseHolder.Call(output);
CloseHolder.Call(input);
}
}
/// <summary>
/// The ASCII bytes of the key are used as both the DES key and the IV, so the key needs 8 ASCII
/// characters or setting it throws; any exception makes the method return "".
/// </summary>
public static string ReadDesEncryptedText(string filePath, string key)
{
try
{
DESCryptoServiceProvider des = DesHolder.Invoke();
KeyHolder.Call(des, TextEncoder.Call(AsciiHolder.Invoke(), key));
IVHolder.Call(des, TextEncoder.Call(AsciiHolder.Invoke(), key));

FileStream input = FileStreamHolder.Invoke(filePath, FileMode.Open, FileAccess.Read);
ICryptoTransform decryptor = DecryptorHolder.Call(des);
CryptoStream cryptoStream = CryptoStreamHolder.Invoke(input, decryptor, CryptoStreamMode.Read);

// The finally block closes the file even when reading throws.
try { return ReadToEndHolder.Call(StreamReaderHolder.Invoke(cryptoStream)); } finally { CloseHolder.Call(input); }
}
catch (Exception){}

return "";
}
/// <summary>
/// Expects Base64 text produced by EncryptString with the same password, and returns "" on any
/// failure, such as bad Base64 or a padding error from a wrong password.
/// </summary>
public static string DecryptString(string text, string password)
{
RijndaelManaged cipher = RijndaelHolder.Invoke();
MD5CryptoServiceProvider md5 = Md5Holder.Invoke();
string result = "";
try
{
// The 16-byte MD5 hash is copied to offset 0 and again to offset 15, so key[0..14] = hash[0..14],
// key[15..30] = hash[0..15] and key[31] stays 0; EncryptString builds the key the same way.
byte[] key = new byte[32];
byte[] hash = ComputeHashHolder.Call(md5, TextEncoder.Call(AsciiHolder.Invoke(), password));
Array.Copy(hash, 0, key, 0, 16);
Array.Copy(hash, 0, key, 15, 16);
KeyHolder.Call(cipher,key);
CipherModeHolder.Call(cipher, CipherMode.ECB);
ICryptoTransform decryptor = DecryptorHolder.Call(cipher);
// No IV is set because ECB mode does not use one.
byte[] input = Convert.FromBase64String(text);
result = TextDecoder.Call(Utf8Holder.Invoke(), TransformFinalBlockHolder.Call(decryptor, input, 0, input.Length));
}
catch(Exception) { }

return result;
}
/// <summary>
/// Mirrors DecryptString: the text is taken as UTF-8, the password as ASCII, and the result is
/// Base64; any failure returns "".
/// </summary>
public static string EncryptString(string text, string password)
{
RijndaelManaged cipher = RijndaelHolder.Invoke();
MD5CryptoServiceProvider md5 = Md5Holder.Invoke();
string result = "";
try
{
byte[] key = new byte[32];
byte[] hash = ComputeHashHolder.Call(md5, TextEncoder.Call(AsciiHolder.Invoke(), password));
Array.Copy(hash, 0, key, 0, 16);
Array.Copy(hash, 0, key, 15, 16);
KeyHolder.Call(cipher,key);
CipherModeHolder.Call(cipher, CipherMode.ECB);
ICryptoTransform encryptor = EncryptorHolder.Call(cipher);
byte[] input = TextEncoder.Call(Utf8Holder.Invoke(), text);
result = Convert.ToBase64String(TransformFinalBlockHolder.Call(encryptor, input, 0, input.Length));
}
catch(Exception) { }

return result;
}
/// <summary>
/// Appends one line to a fixed file under the base directory, starting with the current time
/// formatted by a lookup pattern; all exceptions are swallowed.
/// </summary>
public static void WriteLog(string message)
{
try
{
StreamWriter writer = StreamWriterHolder.Invoke(String.Concat(BaseDirectoryHolder.Call(CurrentDomainHolder.Invoke()), ActionNameLookup.Get(3902)), true);
try
{
DateTime now = NowHolder.Invoke();
LineWriterHolder.Call(writer, String.Concat(DateTextHolder.Invoke(ref now, ActionNameLookup.Get(3917)), ActionNameLookup.Get(3956), message));
FlushHolder.Call(writer);
CloseHolder.Call(writer);
}
finally
{
    if (writer != null)
        DisposeHolder.Call(writer);
}
}catch(Exception){}
}
/// <summary>
/// Builds a base/month/day folder path from two format patterns, creates it if it is missing, and
/// appends a timestamped line to a file named by a prefix plus the day text. If any of this fails,
/// the exception text is appended to a fallback file, and a failure there is also ignored.
/// </summary>
public static void LogError(string message)
{

try
{
DateTime monthTime = NowHolder.Invoke();
DateTime dayTime = NowHolder.Invoke();
string logFolder = String.Concat(new[] { BaseDirectoryHolder.Call(CurrentDomainHolder.Invoke()), ActionNameLookup.Get(3963), DateTextHolder.Invoke(ref monthTime, ActionNameLookup.Get(3984)), ActionNameLookup.Get(1812), DateTextHolder.Invoke(ref dayTime, ActionNameLookup.Get(3993)), ActionNameLookup.Get(1812) });
	
if (!Directory.Exists(logFolder)) { Directory.CreateDirectory(logFolder); }
	string prefix = (ActionNameLookup.Get(4010));
	DateTime now = NowHolder.Invoke();
	StreamWriter writer = StreamWriterHolder.Invoke(String.Concat(logFolder, prefix, DateTextHolder.Invoke(ref now, ActionNameLookup.Get(3993)), ActionNameLookup.Get(4029)), true);
	LineWriterHolder.Call(writer, String.Concat(NowHolder.Invoke().ToString(), ActionNameLookup.Get(4038), message, ActionNameLookup.Get(4045)));
	FlushHolder.Call(writer);
	CloseHolder.Call(writer);
}
catch (Exception ex)
{
	try { File.AppendAllText(String.Concat(BaseDirectoryHolder.Call(CurrentDomainHolder.Invoke()), ActionNameLookup.Get(4050)), String.Concat(ActionNameLookup.Get(4069), ExceptionMessageHolder.Call(ex))); }catch{}
}
}
/// <summary>
/// Does nothing and returns true when today's log folder is missing. Each matching file in it
/// either triggers a scan of the cutoff month's day folders (names with an underscore) or is
/// deleted. Per-file errors go to LogError and the loop moves on.
/// </summary>
public static bool CleanupOldBackups()
{
DateTime monthTime = NowHolder.Invoke();
DateTime dayTime = NowHolder.Invoke();
string folder = String.Concat(new[] { BaseDirectoryHolder.Call(CurrentDomainHolder.Invoke()), ActionNameLookup.Get(3963), DateTextHolder.Invoke(ref monthTime, ActionNameLookup.Get(3984)), ActionNameLookup.Get(1812), DateTextHolder.Invoke(ref dayTime, ActionNameLookup.Get(3993)) });
if (!Directory.Exists(folder)) { return true; }
foreach (string entry in Directory.GetFiles(folder, ActionNameLookup.Get(4094)))
{
  try
  {
  // Splits on backslash to get the bare file name, so Windows-style separators are assumed.
  string[] pathParts = TokenSplitter.Call(entry, new char[] {'\\'});
  string[] nameParts = TokenSplitter.Call(pathParts[pathParts.Length - 1], new char[] {'_'});

  if (nameParts.Length > 1)
  {
    double days = (7);
    DateTime today = NowHolder.Invoke();
    today = DateHolder.Invoke(ref today);
    // For example, run on the 10th, the cutoff is midnight on the 3rd.
    DateTime cutoff = AddDaysHolder.Invoke(ref today, -days);
    DateTime monthDay;
    // When the cutoff, formatted with one lookup pattern, equals a lookup value, the month folder
    // comes from the day before the cutoff; otherwise it comes from the cutoff itself.
    if (TextEqualsHolder.Invoke(DateTextHolder.Invoke(ref cutoff, ActionNameLookup.Get(4105)), ActionNameLookup.Get(4110)))
    {
        monthDay = AddDaysHolder.Invoke(ref cutoff, -1d);
    }
    else
    {
        monthDay = cutoff;
    }
	// Formatting and re-parsing with the day pattern drops any part of the date that pattern does
	// not include.
	DateTime cutoffDate = DateTime.ParseExact(DateTextHolder.Invoke(ref cutoff, ActionNameLookup.Get(3993)), ActionNameLookup.Get(3993), InvariantCultureHolder.Invoke());
    string monthFolderPath = String.Concat(BaseDirectoryHolder.Call(CurrentDomainHolder.Invoke()), ActionNameLookup.Get(3963), DateTextHolder.Invoke(ref monthDay, ActionNameLookup.Get(3984)), ActionNameLookup.Get(1812));

    DirectoryInfo monthFolder = DirectoryInfoHolder.Invoke(monthFolderPath);
    
    foreach (DirectoryInfo dir in SubdirectoriesHolder.Call(monthFolder))
    {
    	// Each subfolder name must parse with the day pattern; a name that does not match throws,
    	// which ends this file's pass and is logged.
    	if (EarlierHolder.Invoke(DateTime.ParseExact(DirectoryNameHolder.Call(dir), ActionNameLookup.Get(3993), InvariantCultureHolder.Invoke()), cutoffDate))
    	{
    		Directory.Delete(String.Concat(monthFolderPath, DirectoryNameHolder.Call(dir)), true);
    	}

    	// Once the month folder has no subfolders left, the whole month folder is removed.
    	if (SubdirectoriesHolder.Call(monthFolder).Count() == 0)
    	{
    		Directory.Delete(monthFolderPath, true);
    	}
    }
  }
  else
  {
    // A file name without an underscore is deleted, using a path rebuilt from the folder, a
    // separator and the name.
    File.Delete(String.Concat(folder, ActionNameLookup.Get(1812), pathParts[pathParts.Length - 1]));
  }

  }catch(Exception ex) { LogError(String.Concat(ActionNameLookup.Get(4115), ExceptionMessageHolder.Call(ex))); }
}

return true;
}
}
}
