/*
 * Tests SecureFileUtil. EncryptString and DecryptString must round-trip text. ReadDesEncryptedText
 * must read a DES file and give an empty string when the file is missing. The open methods must
 * decrypt a pair of files in the folder above the base directory. The tests also cover backup
 * cleanup and the two log writers. Paths are built from the same ActionNameLookup ids the utility
 * uses, so the tests point at the files it reads and writes, and WriteSecureFile produces the
 * format the open methods expect.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using App;
using Xunit;

public class SecureFileUtilTests
{
    /// <summary>
    /// Paths are formed by appending lookup text directly to this folder.
    /// </summary>
    static readonly string BaseDirectory = AppDomain.CurrentDomain.BaseDirectory;

    [Fact]
    public void EncryptStringGivesBase64ThatDecryptStringTurnsBack()
    {
        string secret = SecureFileUtil.EncryptString("hello world", "pw");
        Assert.NotEqual("hello world", secret);
        // The ciphertext must be valid Base64 that decodes to at least one byte.
        Assert.NotEmpty(Convert.FromBase64String(secret));
        Assert.Equal("hello world", SecureFileUtil.DecryptString(secret, "pw"));
        // A wrong password must not give back the original text.
        Assert.NotEqual("hello world", SecureFileUtil.DecryptString(secret, "other"));
        // Non-ASCII text must survive the round trip, which shows the text is encoded as UTF-8.
        Assert.Equal("Müller", SecureFileUtil.DecryptString(SecureFileUtil.EncryptString("Müller", "pw"), "pw"));
    }

    [Fact]
    public void ReadDesEncryptedTextReadsADesFileAndGivesEmptyForNone()
    {
        string file = Path.Combine(Path.GetTempPath(), "des-" + Guid.NewGuid());
        // DES needs an 8-byte key and an 8-byte IV; these 8 ASCII characters serve as both.
        byte[] key = Encoding.ASCII.GetBytes("k3y-8chr");
        using (var des = new DESCryptoServiceProvider { Key = key, IV = key })
        using (var output = new CryptoStream(File.Create(file), des.CreateEncryptor(), CryptoStreamMode.Write))
        {
            byte[] plain = Encoding.UTF8.GetBytes("plain text");
            // Disposing the CryptoStream at the end of the using block writes the final padded
            // block; without that, the file would be cut short.
            output.Write(plain, 0, plain.Length);
        }
        Assert.Equal("plain text", SecureFileUtil.ReadDesEncryptedText(file, "k3y-8chr"));
        File.Delete(file);
        // A missing file gives an empty string rather than an exception.
        Assert.Equal("", SecureFileUtil.ReadDesEncryptedText(file, "k3y-8chr"));
    }

    // The secure file's format: a 32-byte salt, then AES-256 in CFB mode with PKCS7 padding, key
    // and IV derived from the UTF-8 password with that salt in 50000 rounds.
    static void WriteSecureFile(string path, string text)
    {
        // The salt is random and is written in plain form ahead of the ciphertext, so the reader
        // can derive the same key and IV.
        byte[] salt = new byte[32];
        new RNGCryptoServiceProvider().GetBytes(salt);
        // The password text and the 50000 rounds must match what the reader uses, or decryption
        // fails.
        var derive = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(ActionNameLookup.Get(875)), salt, 50000);
        using (var cipher = new RijndaelManaged { KeySize = 256, BlockSize = 128, Padding = PaddingMode.PKCS7, Mode = CipherMode.CFB })
        using (var file = File.Create(path))
        {
            // The key comes first and the IV second. Swapping them gives different bytes from the
            // derivation stream.
            cipher.Key = derive.GetBytes(32);
            cipher.IV = derive.GetBytes(16);
            file.Write(salt, 0, salt.Length);
            using (var output = new CryptoStream(file, cipher.CreateEncryptor(), CryptoStreamMode.Write))
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                output.Write(plain, 0, plain.Length);
            }
        }
    }

    [Fact]
    public void OpenSecureFileAndBackupDecryptTheirFileAboveTheBaseDirectory()
    {
        // The trailing separator is trimmed so that GetDirectoryName steps up one level:
        // "/app/bin/" becomes "/app/bin" and then "/app".
        string folderAbove = Path.GetDirectoryName(BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
        string file = folderAbove + ActionNameLookup.Get(3542), backup = folderAbove + ActionNameLookup.Get(3686);
        string temp = BaseDirectory + ActionNameLookup.Get(3525);
        WriteSecureFile(file, "the secure text");
        WriteSecureFile(backup, "the backup text");
        try
        {
            Assert.Equal("the secure text", SecureFileUtil.OpenSecureFile());
            Assert.Equal("the backup text", SecureFileUtil.OpenSecureBackup());
            // No folder with the temporary prefix may be left behind once both files have been
            // opened.
            Assert.Empty(Directory.GetDirectories(Path.GetDirectoryName(temp), Path.GetFileName(temp) + "*"));
        }
        finally
        {
            File.Delete(file);
            File.Delete(backup);
            // Removes any temporary copies, even if an assertion failed.
            foreach (string copy in Directory.GetFiles(Path.GetDirectoryName(temp), Path.GetFileName(temp) + "*"))
                File.Delete(copy);
        }
        // With both files gone, each open method gives the fixed text for id 3483 instead of
        // throwing.
        Assert.Equal(ActionNameLookup.Get(3483), SecureFileUtil.OpenSecureFile());
        Assert.Equal(ActionNameLookup.Get(3483), SecureFileUtil.OpenSecureBackup());
    }

    [Fact]
    public void CleanupOldBackupsAnswersTrueOnADayWithNoLogFolder()
    {
        // Today's log folder, built from the date formats. It is deleted first so that cleanup
        // runs on a day with no log folder and must still answer true.
        string today = BaseDirectory + ActionNameLookup.Get(3963) + DateTime.Now.ToString(ActionNameLookup.Get(3984))
            + ActionNameLookup.Get(1812) + DateTime.Now.ToString(ActionNameLookup.Get(3993));
        if (Directory.Exists(today)) Directory.Delete(today, true);
        Assert.True(SecureFileUtil.CleanupOldBackups());
    }

    [Fact]
    public void WriteLogAndLogErrorWriteTheMessage()
    {
        // The GUID makes the message unique, so lines left by earlier runs cannot match.
        string message = "message " + Guid.NewGuid();
        SecureFileUtil.WriteLog(message);
        Assert.Contains(File.ReadAllLines(BaseDirectory + ActionNameLookup.Get(3902)), line => line.Contains(message));

        SecureFileUtil.LogError(message);
        DateTime now = DateTime.Now;
        // The per-day folder is named from the date twice, using two formats.
        string folder = BaseDirectory + ActionNameLookup.Get(3963) + now.ToString(ActionNameLookup.Get(3984)) + ActionNameLookup.Get(1812)
            + now.ToString(ActionNameLookup.Get(3993)) + ActionNameLookup.Get(1812);
        // The log file name inside that folder is built from the date as well.
        string log = folder + ActionNameLookup.Get(4010) + now.ToString(ActionNameLookup.Get(3993)) + ActionNameLookup.Get(4029);
        Assert.Contains(message, File.ReadAllText(log));
    }
}
