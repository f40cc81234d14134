/*
 * Tests for the shared library's configuration and context classes. An ApplicationConfiguration
 * subclass is saved to a file and loaded back: its crypted property is unreadable in the file, and
 * enumerating it yields only indexed property names. Manager saves the state of a form, a text
 * box, grid column widths, and plain and encrypted values; the same test then runs again in a
 * fresh process, flagged by MANAGER_RESTORE, which restores and checks them. Batched saves,
 * refused controls and key normalization are checked as well.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CALRITRA.UI.UserContext;
using CALRITRA.Utilities;
using Xunit;

namespace Maileva.Tests
{
    /// <summary>
    /// Two indexed properties, one of them also encrypted on save, and one property the indexer
    /// must refuse.
    /// </summary>
    public class SampleConfiguration : ApplicationConfiguration
    {
        [IndexedApplicationConfigurationProperty]
        public string Server { get; set; }

        [IndexedApplicationConfigurationProperty]
        [CryptedApplicationConfigurationProperty]
        public string Secret { get; set; }

        public string NotIndexed { get; set; }
    }

    public class ApplicationConfigurationTests
    {
        [Fact]
        public void SavedConfigurationLoadsBackWithItsSecretEncryptedInTheFile()
        {
            // GetTempFileName creates the file, so Save writes over an existing empty file.
            string file = Path.GetTempFileName();
            SampleConfiguration saved = new SampleConfiguration { Server = "srv", Secret = "mot de passe", FilePath = file };
            Assert.True(saved.Save());
            // Encryption applies to the file only: the object keeps the plain value after Save.
            Assert.Equal("mot de passe", saved.Secret);
            Assert.DoesNotContain("mot de passe", File.ReadAllText(file));

            SampleConfiguration loaded = new SampleConfiguration();
            Assert.True(loaded.Load(file));
            Assert.Equal("srv", loaded.Server);
            Assert.Equal("mot de passe", loaded.Secret);
            System.Collections.Generic.List<string> indexed = new System.Collections.Generic.List<string>();
            foreach (string name in loaded)
                indexed.Add(name);
            // Caption and FilePath are not declared here, so they come indexed from
            // ApplicationConfiguration; the names are sorted so the enumeration order does not
            // matter.
            Assert.Equal(new[] { "Caption", "FilePath", "Secret", "Server" }, indexed.OrderBy(n => n));
        }

        [Fact]
        public void MissingFileLoadsNothingAndTheIndexerRefusesAPropertyNotIndexed()
        {
            SampleConfiguration configuration = new SampleConfiguration { Server = "srv" };
            // A fresh GUID name ensures the file is absent; Load returns false and leaves Server
            // as it was set.
            Assert.False(configuration.Load(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".configuration")));
            Assert.Equal("srv", configuration["Server"]);
            // Both reading and writing a property without the indexed attribute throw.
            Assert.Throws<ArgumentOutOfRangeException>(() => configuration["NotIndexed"]);
            Assert.Throws<ArgumentOutOfRangeException>(() => configuration["NotIndexed"] = "x");
        }
    }

    public class ManagerTests
    {
        static Form sampleForm(out TextBox text)
        {
            // A manual start position keeps the assigned Location instead of letting Windows Forms
            // place the form.
            Form form = new Form { Name = "FrmSample", StartPosition = FormStartPosition.Manual, FormBorderStyle = FormBorderStyle.Sizable };
            text = new TextBox { Name = "txtCity" };
            form.Controls.Add(text);
            return form;
        }

        /// <summary>Un nouveau processus relit ce que celui-ci a sauvé (les paramètres ne sont relus qu'au chargement).</summary>
        [Fact]
        public void SavedContextIsRestoredByAFreshProcess()
        {
            TextBox text;
            Form form = sampleForm(out text);
            DataGridView grid = new DataGridView { Name = "dgvSample" };
            grid.Columns.Add("colCity", "Ville");
            grid.Columns.Add("colZip", "Code");
            form.Controls.Add(grid);
            // The parent run leaves the variable unset and takes the save branch below.
            // FreshProcess then reruns this same method with the variable at "1", which builds the
            // same controls and checks what was restored.
            if (Environment.GetEnvironmentVariable("MANAGER_RESTORE") == "1")
            {
                Manager.Restore(form);
                Manager.Restore(text);
                Manager.Restore("Grid", grid);
                Assert.Equal(new[] { 120, 80 }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Width));
                Assert.Equal(new Point(40, 50), form.Location);
                Assert.Equal(new Size(420, 310), form.Size);
                Assert.Equal("Papeete", text.Text);
                Assert.Equal(42, Manager.Restore("Sample value", typeof(int)));
                // A key that was never saved restores as null, whatever type is requested.
                Assert.Null(Manager.Restore("Never saved", typeof(Size)));
                Assert.Equal("secret", Manager.RestoreAndDecrypt("Sample secret"));
                return;
            }
            // Une fenêtre jamais sauvée garde ses bornes, même restaurée deux fois dans la session.
            Form never = new Form { Name = "FrmNeverSaved", StartPosition = FormStartPosition.Manual, Location = new Point(30, 30), Size = new Size(300, 200) };
            Manager.Restore(never);
            Manager.Restore(never);
            Assert.Equal(new Rectangle(30, 30, 300, 200), never.Bounds);

            form.Location = new Point(40, 50);
            form.Size = new Size(420, 310);
            text.Text = "Papeete";
            grid.Columns[0].Width = 120;
            grid.Columns[1].Width = 80;
            Manager.Save(form);
            Manager.Save(text);
            Manager.Save("Grid", grid);
            Manager.Save("Sample value", 42);
            Manager.CryptAndSave("Sample secret", "secret");
            // A round trip within this process comes before the cross-process check.
            Assert.Equal("secret", Manager.RestoreAndDecrypt("Sample secret"));

            string output;
            // The child's output becomes the failure message.
            Assert.True(FreshProcess.Run(GetType(), nameof(SavedContextIsRestoredByAFreshProcess), "MANAGER_RESTORE", out output), output);
        }

        [Fact]
        public void SavesInABatchAreWrittenOnceAtTheEnd()
        {
            // Searches the user.config files under XDG_CONFIG_HOME for the key as written, with
            // its space turned into an underscore.
            Func<bool> written = () => Directory.GetFiles(Environment.GetEnvironmentVariable("XDG_CONFIG_HOME"), "user.config", SearchOption.AllDirectories)
                .Any(f => File.ReadAllText(f).Contains("Batch_second"));
            Manager.BeginSaves();
            Manager.Save("Batch first", "un");
            Manager.Save("Batch second", "deux");
            // Between BeginSaves and EndSaves nothing reaches the file; EndSaves writes both
            // values at once.
            Assert.False(written());
            Manager.EndSaves();
            Assert.True(written());
            Assert.Equal("un", Manager.Restore("Batch first"));
        }

        [Fact]
        public void UnhandledObjectIsRefusedAndKeysAreNormalized()
        {
            Assert.Throws<ArgumentException>(() => Manager.Save(new Button { Name = "btn" }));
            // Spaces, dots and hyphens each become an underscore.
            Assert.Equal("Main_Form_Grid_1", Manager.NormalizeParameterName("Main Form.Grid-1"));
        }
    }
}
