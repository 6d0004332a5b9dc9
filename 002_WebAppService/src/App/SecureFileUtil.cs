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
public static string OpenSecureFile()
{
string result = (ActionNameLookup.Get(3483));
try
{
string sourceFolder = (ValueConverter.Call(SharedHolder102.Call(InstanceHolder213.Invoke(), ActionNameLookup.Get(3510))));

if (InstanceHolder183.Invoke(SharedHolder472.Call(sourceFolder), ""))
{
    sourceFolder = SharedHolder143.Call(InstanceHolder172.Invoke(SharedHolder502.Call(BytesFromText.Call(InstanceHolder403.Invoke()), 0, SharedHolder302.Call(BytesFromText.Call(InstanceHolder403.Invoke())) - 1)));
}

if (InstanceHolder633.Invoke(InstanceHolder72.Invoke(sourceFolder, ActionNameLookup.Get(3542))))
{
	string tempFolder = UrlBuilder.Invoke(BytesFromText.Call(InstanceHolder403.Invoke()), ActionNameLookup.Get(3525), InstanceHolder142.Invoke().ToString());
	if (InstanceHolder56.Invoke(tempFolder))
	{
		InstanceHolder31.Invoke(tempFolder, true);
	}
	else
	{
		SingletonHolder36.Invoke(tempFolder);
	}
	InstanceHolder76.Invoke(InstanceHolder72.Invoke(sourceFolder, ActionNameLookup.Get(3542)), InstanceHolder72.Invoke(tempFolder, ActionNameLookup.Get(3567)));
	try
	{
		DecryptFile(InstanceHolder72.Invoke(tempFolder, ActionNameLookup.Get(3567)), InstanceHolder72.Invoke(tempFolder, ActionNameLookup.Get(3584)), ActionNameLookup.Get(875));
	}
	catch (Exception ex)
	{
		WriteLog(InstanceHolder72.Invoke(ActionNameLookup.Get(3603), SharedHolder07.Call(ex)));
	}

	if (InstanceHolder633.Invoke(InstanceHolder72.Invoke(tempFolder, ActionNameLookup.Get(3584))))
		result = SingletonHolder28.Invoke(InstanceHolder72.Invoke(tempFolder, ActionNameLookup.Get(3584)));

	for (; InstanceHolder56.Invoke(tempFolder);)
	{
		try
		{
			InstanceHolder31.Invoke(tempFolder, true);
		}
		catch (Exception ex)
		{
			WriteLog(InstanceHolder72.Invoke(ActionNameLookup.Get(3630), SharedHolder07.Call(ex)));
			break;
		}
	}
}}
catch (Exception ex)
{
	WriteLog(InstanceHolder72.Invoke(ActionNameLookup.Get(3659), SharedHolder07.Call(ex)));
}

return result;
}
public static string OpenSecureBackup()
{
string result = (ActionNameLookup.Get(3483));
try
{
string sourceFolder = (ValueConverter.Call(SharedHolder102.Call(InstanceHolder213.Invoke(), ActionNameLookup.Get(3510))));

if (InstanceHolder183.Invoke(SharedHolder472.Call(sourceFolder), ""))
{
	sourceFolder = SharedHolder143.Call(InstanceHolder172.Invoke(SharedHolder502.Call(BytesFromText.Call(InstanceHolder403.Invoke()), 0, SharedHolder302.Call(BytesFromText.Call(InstanceHolder403.Invoke())) - 1)));
}

if (InstanceHolder633.Invoke(InstanceHolder72.Invoke(sourceFolder, ActionNameLookup.Get(3686))))
{
	string tempFolder = (UrlBuilder.Invoke(BytesFromText.Call(InstanceHolder403.Invoke()), ActionNameLookup.Get(3525), InstanceHolder142.Invoke().ToString()));
	if (InstanceHolder56.Invoke(tempFolder))
	{
		InstanceHolder31.Invoke(tempFolder, true);
	}
	else
	{
		SingletonHolder36.Invoke(tempFolder);
	}
	InstanceHolder76.Invoke(InstanceHolder72.Invoke(sourceFolder, ActionNameLookup.Get(3686)), InstanceHolder72.Invoke(tempFolder, ActionNameLookup.Get(3567)));
	DecryptFile(InstanceHolder72.Invoke(tempFolder, ActionNameLookup.Get(3567)), InstanceHolder72.Invoke(tempFolder, ActionNameLookup.Get(3584)), ActionNameLookup.Get(875));
	if (InstanceHolder633.Invoke(InstanceHolder72.Invoke(tempFolder, ActionNameLookup.Get(3584))))
		result = SingletonHolder28.Invoke(InstanceHolder72.Invoke(tempFolder, ActionNameLookup.Get(3584)));

	for (; InstanceHolder56.Invoke(tempFolder);)
	{
		try
		{
			InstanceHolder31.Invoke(tempFolder, true);
		}
		catch (Exception ex)
		{
			WriteLog(InstanceHolder72.Invoke(ActionNameLookup.Get(3711), SharedHolder07.Call(ex)));
			break;
		}
	}
}}
catch (Exception ex)
{
	WriteLog(InstanceHolder72.Invoke(ActionNameLookup.Get(3738), SharedHolder07.Call(ex)));
}

return result;
}
static void DecryptFile(string sourcePath, string destinationPath, string password)
  {
byte[] passwordBytes = TextEncoder.Call(EncodingSource.Invoke(), password);
byte[] salt = new byte[32];
FileStream input = InstanceHolder46.Invoke(sourcePath, FileMode.Open);
SingletonHolder37.Call(input, salt, 0, salt.Length);
RijndaelManaged cipher = InstanceHolder613.Invoke();
SharedHolder512.Call(cipher, 256);
SharedHolder412.Call(cipher, 128);
Rfc2898DeriveBytes keyDerivation = InstanceHolder58.Invoke(passwordBytes, salt, 50000);
SharedHolder18.Call(cipher, SharedHolder273.Call(keyDerivation, SharedHolder032.Call(cipher) / 8));
SharedHolder372.Call(cipher, SharedHolder273.Call(keyDerivation, SharedHolder463.Call(cipher) / 8));
SharedHolder9.Call(cipher, PaddingMode.PKCS7);
CipherModeHolder.Call(cipher, CipherMode.CFB);
CryptoStream cryptoStream = CryptoStreamHolder.Invoke(input, SharedHolder04.Call(cipher), CryptoStreamMode.Read);
FileStream output;
try { output = InstanceHolder46.Invoke(destinationPath, FileMode.Create); } catch { SharedHolder05.Call(input); throw; }
int read;
byte[] buffer = new byte[0x000100000];
try
{
    while ((read = SingletonHolder37.Call(cryptoStream, buffer, 0, buffer.Length)) > 0)
    {
        SharedHolder48.Call(output, buffer, 0, read);
    }
}
catch (CryptographicException ex)
{
	MessageHolder.Invoke(InstanceHolder72.Invoke(ActionNameLookup.Get(3763), SharedHolder07.Call(ex)));
	SharedHolder05.Call(output); InstanceHolder43.Invoke(destinationPath);
}
catch (Exception ex)
{
	MessageHolder.Invoke(InstanceHolder72.Invoke(ActionNameLookup.Get(3824), SharedHolder07.Call(ex)));
	SharedHolder05.Call(output); InstanceHolder43.Invoke(destinationPath);
}
try { SharedHolder05.Call(cryptoStream);
} catch (Exception ex) { MessageHolder.Invoke(InstanceHolder72.Invoke(ActionNameLookup.Get(3839), SharedHolder07.Call(ex))); } finally {
SharedHolder05.Call(output);
SharedHolder05.Call(input);
}
}
public static string ReadDesEncryptedText(string filePath, string key)
{
try
{
DESCryptoServiceProvider des = InstanceHolder483.Invoke();
SharedHolder18.Call(des, TextEncoder.Call(InstanceHolder1.Invoke(), key));
SharedHolder372.Call(des, TextEncoder.Call(InstanceHolder1.Invoke(), key));

FileStream input = InstanceHolder282.Invoke(filePath, FileMode.Open, FileAccess.Read);
ICryptoTransform decryptor = SharedHolder04.Call(des);
CryptoStream cryptoStream = CryptoStreamHolder.Invoke(input, decryptor, CryptoStreamMode.Read);

try { return SingletonHolder09.Call(InstanceHolder52.Invoke(cryptoStream)); } finally { SharedHolder05.Call(input); }
}
catch (Exception){}

return "";
}
public static string DecryptString(string text, string password)
{
RijndaelManaged cipher = InstanceHolder613.Invoke();
MD5CryptoServiceProvider md5 = InstanceHolder563.Invoke();
string result = "";
try
{
byte[] key = new byte[32];
byte[] hash = SharedHolder28.Call(md5, TextEncoder.Call(InstanceHolder1.Invoke(), password));
InstanceHolder9.Invoke(hash, 0, key, 0, 16);
InstanceHolder9.Invoke(hash, 0, key, 15, 16);
SharedHolder18.Call(cipher,key);
CipherModeHolder.Call(cipher, CipherMode.ECB);
ICryptoTransform encryptor = SharedHolder04.Call(cipher);
byte[] input = PlainBytesHolder.Invoke(text);
result = SharedHolder32.Call(EncodingSource.Invoke(), SharedHolder41.Call(encryptor, input, 0, input.Length));
}
catch(Exception) { }

return result;
}
public static string EncryptString(string text, string password)
{
RijndaelManaged cipher = InstanceHolder613.Invoke();
MD5CryptoServiceProvider md5 = InstanceHolder563.Invoke();
string result = "";
try
{
byte[] key = new byte[32];
byte[] hash = SharedHolder28.Call(md5, TextEncoder.Call(InstanceHolder1.Invoke(), password));
InstanceHolder9.Invoke(hash, 0, key, 0, 16);
InstanceHolder9.Invoke(hash, 0, key, 15, 16);
SharedHolder18.Call(cipher,key);
CipherModeHolder.Call(cipher, CipherMode.ECB);
ICryptoTransform decryptor = DecryptorHolder.Call(cipher);
byte[] input = TextEncoder.Call(EncodingSource.Invoke(), text);
result = InstanceHolder29.Invoke(SharedHolder41.Call(decryptor, input, 0, input.Length));
}
catch(Exception) { }

return result;
}
public static void WriteLog(string message)
{
try
{
StreamWriter writer = InstanceHolder18.Invoke(InstanceHolder72.Invoke(BytesFromText.Call(InstanceHolder403.Invoke()), ActionNameLookup.Get(3902)), true);
try
{
DateTime now = InstanceHolder313.Invoke();
SharedHolder562.Call(writer, UrlBuilder.Invoke(SingletonHolder44.Invoke(ref now, ActionNameLookup.Get(3917)), ActionNameLookup.Get(3956), message));
FlushHolder.Call(writer);
SharedHolder58.Call(writer);
}
finally
{
    if (writer != null)
        SharedHolder132.Call(writer);
}
}catch(Exception){}
}
public static void LogError(string message)
{

try
{
DateTime monthTime = InstanceHolder313.Invoke();
DateTime dayTime = InstanceHolder313.Invoke();
string logFolder = InstanceHolder113.Invoke(new[] { BytesFromText.Call(InstanceHolder403.Invoke()), ActionNameLookup.Get(3963), SingletonHolder44.Invoke(ref monthTime, ActionNameLookup.Get(3984)), ActionNameLookup.Get(1812), SingletonHolder44.Invoke(ref dayTime, ActionNameLookup.Get(3993)), ActionNameLookup.Get(1812) });
	
if (!InstanceHolder56.Invoke(logFolder)) { SingletonHolder36.Invoke(logFolder); }
	string folder = logFolder;
	string prefix = (ActionNameLookup.Get(4010));
	DateTime now = InstanceHolder313.Invoke();
	StreamWriter writer = InstanceHolder18.Invoke(SingletonHolder12.Invoke(folder, prefix, SingletonHolder44.Invoke(ref now, ActionNameLookup.Get(3993)), ActionNameLookup.Get(4029)), true);
	LineWriterHolder.Call(writer, SingletonHolder12.Invoke(InstanceHolder313.Invoke().ToString(), ActionNameLookup.Get(4038), message, ActionNameLookup.Get(4045)));
	FlushHolder.Call(writer);
	SharedHolder58.Call(writer);
}
catch (Exception ex)
{
	try { InstanceHolder462.Invoke(InstanceHolder72.Invoke(BytesFromText.Call(InstanceHolder403.Invoke()), ActionNameLookup.Get(4050)), InstanceHolder72.Invoke(ActionNameLookup.Get(4069), SharedHolder07.Call(ex))); }catch{}
}
}
public static bool CleanupOldBackups()
{
DateTime monthTime = InstanceHolder313.Invoke();
DateTime dayTime = InstanceHolder313.Invoke();
string folder = InstanceHolder113.Invoke(new[] { BytesFromText.Call(InstanceHolder403.Invoke()), ActionNameLookup.Get(3963), SingletonHolder44.Invoke(ref monthTime, ActionNameLookup.Get(3984)), ActionNameLookup.Get(1812), SingletonHolder44.Invoke(ref dayTime, ActionNameLookup.Get(3993)) });
if (!InstanceHolder56.Invoke(folder)) { return true; }
foreach (string entry in InstanceHolder532.Invoke(folder, ActionNameLookup.Get(4094)))
{
  try
  {
  string[] pathParts = TokenSplitter.Call(entry, new char[] {'\\'});
  string[] nameParts = TokenSplitter.Call(pathParts[pathParts.Length - 1], new char[] {'_'});

  if (nameParts.Length > 1)
  {
    double days = (7);
    DateTime today = InstanceHolder313.Invoke();
    today = DateHolder.Invoke(ref today);
    DateTime cutoff = InstanceHolder562.Invoke(ref today, -days);
    DateTime monthDay;
    if (InstanceHolder183.Invoke(SingletonHolder44.Invoke(ref cutoff, ActionNameLookup.Get(4105)), ActionNameLookup.Get(4110)))
    {
        monthDay = InstanceHolder562.Invoke(ref cutoff, -1d);
    }
    else
    {
        monthDay = cutoff;
    }
	DateTime cutoffDate = InstanceHolder592.Invoke(SingletonHolder44.Invoke(ref cutoff, ActionNameLookup.Get(3993)), ActionNameLookup.Get(3993), SingletonHolder07.Invoke());
    string monthFolderPath = (SingletonHolder12.Invoke(BytesFromText.Call(InstanceHolder403.Invoke()), ActionNameLookup.Get(3963), SingletonHolder44.Invoke(ref monthDay, ActionNameLookup.Get(3984)), ActionNameLookup.Get(1812)));

    DirectoryInfo monthFolder = InstanceHolder533.Invoke(monthFolderPath);
    
    foreach (DirectoryInfo dir in SharedHolder092.Call(monthFolder))
    {
    	if (InstanceHolder493.Invoke(InstanceHolder592.Invoke(DirectoryNameHolder.Call(dir), ActionNameLookup.Get(3993), SingletonHolder07.Invoke()), cutoffDate))
    	{
    		InstanceHolder31.Invoke(InstanceHolder72.Invoke(monthFolderPath, DirectoryNameHolder.Call(dir)), true);
    	}

    	if (SharedHolder092.Call(monthFolder).Count() == 0)
    	{
    		InstanceHolder31.Invoke(monthFolderPath, true);
    	}
    }
  }
  else
  {
    InstanceHolder43.Invoke(UrlBuilder.Invoke(folder, ActionNameLookup.Get(1812), pathParts[pathParts.Length - 1]));
  }

  }catch(Exception ex) { LogError(InstanceHolder72.Invoke(ActionNameLookup.Get(4115), SharedHolder07.Call(ex))); }
}

return true;
}
}
}
