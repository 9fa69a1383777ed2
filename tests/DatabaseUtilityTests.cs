/*
 * Writes a backup into a new temporary folder, then adds a country after it and restores the file.
 * The added country must be gone afterwards, which shows that the restore replaces the database
 * content rather than adding to it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExportERP;
using Xunit;

/// <summary>
/// The program's backup and restore of its database (ExportPro.BAL_Utility).
/// </summary>
[Collection("database")]
public class DatabaseUtilityTests
{
    [Fact]
    public void Backup_is_written_and_its_restore_takes_back_later_changes()
    {
        Program.SetFirmSession();
        // The folder name ends in a separator because the file path below is joined to it by plain
        // string concatenation.
        string folder = Path.Combine(Path.GetTempPath(), "exporterp-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(folder);
        new ExportPro.BAL_Utility().Backup_Database("backup", folder, "ExportERP.bak");
        Assert.True(File.Exists(folder + "ExportERP.bak"));

        BAL_master_country countries = new BAL_master_country();
        countries.managecountrydetail("insert_country", new BO_master_country { CountryName = "ATLANTIS" });
        using (var messages = new FormDriver(new Form()))
        {
            // The restore must show no message at all while the driver is open, so a reported
            // error fails the test here.
            new ExportPro.BAL_Utility().Restore_Database("restore", folder + "ExportERP.bak", "ExportERP.bak");
            Assert.Empty(messages.Messages);
        }
        DataTable left = countries.selectcountrydetail("select_allcountry", new BO_master_country());
        Assert.DoesNotContain("ATLANTIS", left.Rows.Cast<DataRow>().Select(r => r["countryname"].ToString()));
        Directory.Delete(folder, true);
    }
}
