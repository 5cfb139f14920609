/*
 * Checks the data paths the form derives: the default search-day folder and the drive list after
 * Init_DaySearchParam, and what a day folder without remote data offers.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PDAT_Common_Model1;
using Xunit;

namespace Analysis.Tests
{
    public class PathTests
    {
        [Fact]
        public void DefaultSearchDayIsTheFolderTheWriterMakesToday()
        {
            using (new Ui())
            {
                Analysis.Init_DaySearchParam();
                // The form's default day folder must equal the name
                // PDAT_C1FileSystem.Date_FolderName gives for the writer's folder of today.
                Assert.Equal(PDAT_C1FileSystem.Date_FolderName(), Analysis.CallStatic("Day_DataFolderName"));
                string[] drives = (string[])Analysis.CallStatic("Get_LogicalDrives");
                // An empty Main_Disk is expected to show up as "/" in the drive list.
                Assert.Contains(PDAT_C1FileSystem.Main_Disk == "" ? "/" : PDAT_C1FileSystem.Main_Disk, drives);
            }
        }

        [Fact]
        public void DayFolderWithoutDataOffersNoRemote()
        {
            // The day folder is the data folder plus 1999年, 01月 and 01月01日, created empty.
            string day = PDAT_C1FileSystem.Data_Dir_FolderName() + string.Format("{0}1999年{0}01月{0}01月01日", Path.DirectorySeparatorChar);
            Directory.CreateDirectory(day);
            // The two GetDirectoryName steps climb from the day folder to 1999年, which is then
            // deleted with everything below it.
            try
            {
                using (var ui = new Ui())
                {
                    ui.OpenDay(new DateTime(1999, 1, 1));
                    // With no remote folders inside, every RemoteFolderActive flag is false and
                    // the first remote button is disabled and reads 未設定 (not set).
                    Assert.All((bool[])Analysis.Static("RemoteFolderActive"), Assert.False);
                    Assert.False(ui.Get<Button>("buttonSearchDate00Remote").Enabled);
                    Assert.Equal("未設定", ui.Get<Button>("buttonSearchDate00Remote").Text);
                }
            }
            finally { Directory.Delete(Path.GetDirectoryName(Path.GetDirectoryName(day)), true); }
        }
    }
}
