/*
 * Saves a return that has no X_FileName as a recovery file, reopens it through RecoveryOpen, then
 * saves it with the shared setting's current directory pointed at a temporary root, and checks
 * that the save lands in that root under a name other than the recovery file's. The constructor
 * creates the root and Dispose deletes it with all its contents.
 */
using System;
using System.IO;
using JalvaTia.Lambda;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>データの回復: a new return that was never saved comes back from the recovery file.</summary>
    public class RecoveryTests : IDisposable
    {
        /// <summary>
        /// The Guid suffix gives each test instance a folder of its own.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "recovery" + Guid.NewGuid().ToString("N"));

        public RecoveryTests() { Directory.CreateDirectory(root); }

        public void Dispose() { Directory.Delete(root, true); }

        [Fact]
        public void ANeverSavedReturnIsSavedUnderANewNameNotAsTheRecoveryFile()
        {
            DataManager D = DataManagerTests.Build();
            D["X_NOZEISHANM"].SS = "山田太郎";
            string recovery = Path.Combine(root, "Recovery" + LambdaMainProperty.Extention);
            D.StorageForSave.Save(D, recovery);   // as AutoSave writes it, with no X_FileName

            DataManager D2 = DataManagerTests.Build();
            D2.RecoveryOpen(recovery, true);
            ConfigSerializeClass setting = ConfigManager.GetInstance().Setting;
            // The setting is shared by the whole process, so its directory is kept here and put
            // back in the finally block for other tests.
            string current = setting.CurrentDirectory, saved;
            setting.CurrentDirectory = root;
            try
            {
                D2.IsSaveSameDirectory = CurrentDirecotryConfirmType.前回同様;
                Assert.True(D2.ConfirmSavePath(null, false, null, "保存"));
                D2.SaveWithConfirm(null);
                saved = D2["X_FileName"].S;
            }
            finally
            {
                setting.CurrentDirectory = current;
                D2.Clear();
            }
            // Saved into the folder set above, but not over the recovery file.
            Assert.NotEqual(recovery, saved);
            Assert.Equal(root, Path.GetDirectoryName(saved));
        }
    }
}
