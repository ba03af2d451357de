/*
 * Runs the built program end to end. The test writes an import file into a fresh temp folder,
 * starts the program's assembly under mono with the import and answer paths as arguments, and
 * waits up to a minute for it to exit. It then reads the answer file and checks the header and
 * trailer lines built from the answer file's name, the copied part lines and the spacing of the
 * option blocks.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

public class ItemSpecificationTests
{
    [Fact]
    public void StartedLikeTheMainProgram_WritesTheImportedPartToTheAnswerFile()
    {
        string dir = Path.Combine(Path.GetTempPath(), "isv5-" + Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        string import = Path.Combine(dir, "BOMItem7.sif"), answer = Path.Combine(dir, "Answer7.sif");
        File.WriteAllLines(import, new[] { "PN=DESK-3060", "PD=Desk", "MC=ABC", "ON=LAM", "OD=Laminate top", "ON=GR", "OD=Grommet", "XX=END 7.sif" });

        string exe = typeof(ItemSpecificationV5.ItemSpecification).Assembly.Location;
        using (var p = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {import} {answer}") { UseShellExecute = false }))
        {
            bool exited = p.WaitForExit(60000);
            // A run that hangs is killed so that it does not outlive the test; the assert below
            // then fails with the message.
            if (!exited) p.Kill();
            Assert.True(exited, "the form did not close after handing back the part");
        }

        string[] lines = File.ReadAllLines(answer);
        // The header takes the answer file's base name, Answer7, with an .SPC extension.
        Assert.Equal("SF=Answer7.SPC", lines[0]);
        Assert.Contains("PN=DESK-3060", lines);
        Assert.Contains("MC=ABC", lines);
        Assert.Contains("EC=ABC", lines);
        int first = System.Array.IndexOf(lines, "ON=LAM");
        Assert.Equal("OD=Laminate top", lines[first + 1]);
        // The second option's ON= line must stand seven lines after the first one, so each option
        // block in the answer is seven lines long.
        Assert.Equal(new[] { "ON=GR", "OD=Grommet" }, new[] { lines[first + 7], lines[first + 8] });
        Assert.Equal("SL=END OF Answer7.sif", lines[lines.Length - 1]);
    }
}
