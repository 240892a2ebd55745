/*
 * Checks the password check in Functions and General's registry reader on fresh settings from a
 * WindowHarness, writing values with General.SetRegVal and reading them back.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Alnenix.SecureLockdown.Utilities;
using SecureLockdown;
using Xunit;

namespace Tests
{
    /// <summary>The rules the window's jobs rest on: passwords and the registry readers.</summary>
    [Collection("Machine")]
    public class RulesTests : IDisposable
    {
        readonly WindowHarness h = new WindowHarness();

        public void Dispose() => h.Dispose();

        [Fact]
        public void APasswordMatchesItsStoredHashOrAnOlderDESValueAndNothingElse()
        {
            // A SHA1 hash of the password is stored; the check is case sensitive, and an empty
            // password fails.
            General.SetRegVal(WindowHarness.Key, "Password", General.HashSHA1Password("s3cret"));
            Assert.True(new Functions().ValidatePassword("s3cret"));
            Assert.False(new Functions().ValidatePassword("S3cret"));
            Assert.False(new Functions().ValidatePassword(""));

            // A value in the older form, DES-encrypted with General's key and IV and then
            // Base64-encoded, also validates; it replaces the hash, so the earlier password no
            // longer matches.
            using (DES des = DES.Create())
            using (ICryptoTransform encryptor = des.CreateEncryptor(General._DESKey, General._DESIV))
            {
                byte[] plain = Encoding.UTF8.GetBytes("older");
                General.SetRegVal(WindowHarness.Key, "Password", Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length)));
            }
            Assert.True(new Functions().ValidatePassword("older"));
            Assert.False(new Functions().ValidatePassword("s3cret"));
        }

        [Fact]
        public void GetRegValReadsAbsentValuesAsDefaultsAndOnlyDword1AsTrue()
        {
            // Absent values read as the type's default: false, 0 and null.
            Assert.False(General.GetRegVal<bool>(WindowHarness.Key, "NoDesktop"));
            Assert.Equal(0, General.GetRegVal<int>(WindowHarness.Key, "AppLauncherType"));
            Assert.Null(General.GetRegVal<string>(WindowHarness.Key, "MasterAppPath"));

            // A DWORD of 2 reads as false, because only 1 counts as true.
            General.SetRegVal(WindowHarness.Key, "NoDesktop", 2);
            Assert.False(General.GetRegVal<bool>(WindowHarness.Key, "NoDesktop"));
            General.SetRegVal(WindowHarness.Key, "NoDesktop", true);
            Assert.True(General.GetRegVal<bool>(WindowHarness.Key, "NoDesktop"));
            General.SetRegVal(WindowHarness.Key, "AppLauncherType", 1);
            Assert.Equal(1, General.GetRegVal<int>(WindowHarness.Key, "AppLauncherType"));
            // A number is also readable as its string.
            Assert.Equal("1", General.GetRegVal<string>(WindowHarness.Key, "AppLauncherType"));
            // String arrays come back in the same order.
            General.SetRegVal(WindowHarness.Key, "AllowedSites", new[] { "a", "b" });
            Assert.Equal(new[] { "a", "b" }, General.GetRegVal<string[]>(WindowHarness.Key, "AllowedSites"));
        }
    }
}
