using System;
using System.IO;
using System.Linq;
using System.Text;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Legacy;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>The old inheritance-tax data folder read by SozokuStorage through SozokuDataReader.</summary>
    public class LegacyTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "legacy" + Guid.NewGuid().ToString("N"));

        public LegacyTests() { Directory.CreateDirectory(root); }

        public void Dispose() { Directory.Delete(root, true); }

        [Fact]
        public void SozokuLoadReadsTheNameFromTheFixedLengthSkihonRecord()
        {
            // SKIHON.DAT: an 8-byte header, then one record of 834 bytes padded with blanks; field 8
            // (16 bytes) starts after fields 0 to 7 (4+12+2+2+2+24+24+28 = 98 bytes).
            byte[] file = new byte[8 + 834];
            for (int i = 8; i < file.Length; i++) file[i] = (byte)' ';
            byte[] name = Encoding.GetEncoding("Shift_JIS").GetBytes("相続太郎");
            Array.Copy(name, 0, file, 8 + 98, name.Length);
            File.WriteAllBytes(Path.Combine(root, "SKIHON.DAT"), file);

            DataManager D = DataManagerTests.Build();
            new SozokuStorage().Load(D, root);   // the other files are missing and skipped

            Assert.Equal("相続太郎", D["SKIHON_00008"].S);
            Assert.Equal("", D["SKIHON_00009"].S);
            Assert.Equal("相続太郎", D[LambdaMainProperty.NameField].S);
        }

        [Fact]
        public void UchiwakeCaseListLeavesOutAFolderWithNoDataFile()
        {
            // UCHIWIN.BDT: number at 42, length-prefixed name at 46, 申告区分 at 92, period at 97.
            Encoding sjis = Encoding.GetEncoding("Shift_JIS");
            byte[] file = new byte[117];
            for (int i = 0; i < file.Length; i++) file[i] = (byte)' ';
            sjis.GetBytes("0001").CopyTo(file, 42);
            byte[] name = sjis.GetBytes("内訳太郎");
            file[46] = (byte)name.Length;
            name.CopyTo(file, 47);
            sjis.GetBytes("確定").CopyTo(file, 92);
            sjis.GetBytes("27.04.01 - 28.03.31").CopyTo(file, 97);
            string filled = Path.Combine(root, "O0000001U");
            Directory.CreateDirectory(filled);
            File.WriteAllBytes(Path.Combine(filled, "UCHIWIN.BDT"), file);
            Directory.CreateDirectory(Path.Combine(root, "O0000002U"));   // a case folder with no data file yet

            var list = new UchiwakeStorage().GetMetaList(root);   // as the open dialog lists the old data

            Assert.Equal(new[] { filled }, list.Select(m => m["FileName"]));
        }
    }
}
