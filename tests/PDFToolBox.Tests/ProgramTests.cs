using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelriVel.PDF.Tools;
using UglyToad.PdfPig;
using Xunit;

namespace PDFToolBox.Tests
{
    /// <summary>The program's screens as MainForm joins them, behind the licence check (opened with a licence type and code).</summary>
    public class ProgramTests
    {
        private readonly string m_folder = TestPdfs.NewFolder();

        /// <summary>
        /// Show raises Load, and DoEvents runs queued messages, so the screens are set up before
        /// the test reads them.
        /// </summary>
        private static MainForm Open(string licenceType, string activationCode)
        {
            var form = new MainForm(licenceType, activationCode);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Chooses the tool, then lists the files as the file dialog would, with the destination folder.</summary>
        private void ChooseToolAndFiles(UiDriver ui, MainForm form, string tool, params string[] files)
        {
            // Controls are found by the names MainForm gives them, so renaming any of them breaks
            // these tests.
            var options = UiDriver.Get<OptionUserControl>(form, "obj_OptonUsrCntrl");
            ui.Click(options, tool);
            ui.Click(options, "btnNext");
            var select = UiDriver.Get<SelectPDFUsrCntrl>(form, "obj_SelectPDFCntrl");
            // addFiles is private and called by reflection in place of the file dialog. Its name
            // and single string[] argument must stay.
            typeof(SelectPDFUsrCntrl).GetMethod("addFiles", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(select, new object[] { files });
            UiDriver.Get<TextBox>(select, "txtDestinationFolder").Text = Path.Combine(m_folder, "out");
            ui.Click(select, "btnNext");
        }

        [Fact]
        public void WizardExtractsTextOfPlainAndProtectedFiles()
        {
            string open = TestPdfs.Make(m_folder, "open.pdf", 2);
            string locked = TestPdfs.Make(m_folder, "locked.pdf", 2, TestPdfs.Password);
            UiDriver.Run(ui =>
            {
                using (MainForm form = Open("FULL", "100"))
                {
                    ChooseToolAndFiles(ui, form, "rdoExtractText", open, locked);

                    var password = UiDriver.Get<UserControl_ProvidePassword>(form, "obj_UserControl_PDFPassword");
                    // Only the protected file appears in the password grid, and cell 2 takes its
                    // password.
                    Assert.Equal(new object[] { locked }, password.dataGridViewPDFFiles.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                    password.dataGridViewPDFFiles.Rows[0].Cells[2].Value = "wrong";
                    ui.Click(password, "btnNextPdfPassword");
                    Assert.Contains(ui.Messages, m => m.Contains("Please enter correct password."));
                    // After a wrong password the password screen must stay in BodyPanel.
                    Assert.True(UiDriver.Get<Panel>(form, "BodyPanel").Controls.Contains(password));
                    password.dataGridViewPDFFiles.Rows[0].Cells[2].Value = TestPdfs.Password;
                    ui.Click(password, "btnNextPdfPassword");

                    ui.Click(UiDriver.Get<UserControl_ExtractText>(form, "obj_UserControl_ExtractText"), "btnNext");
                    var summary = UiDriver.Get<UserControl_Summary>(form, "obj_Summary");
                    Assert.Equal("Extract Text", summary.lblSelectedOption.Text);
                    Assert.Equal("2", summary.lblPDFFileCount.Text);
                    ui.Click(summary, "btnStart");

                    // The export finishes on its own time, so the test waits for its completion
                    // message.
                    ui.WaitUntil(() => ui.Messages.Any(m => m.Contains("Export process has been completed successfully.")), "the export");
                    var start = UiDriver.Get<UserControl_StartAction>(form, "obj_StartAction");
                    // Both files are counted, and every row of the summary grid must read
                    // Completed.
                    Assert.Equal("2/2", start.CountLbl.Text);
                    Assert.All(start.SummaryDataGrid.Rows.Cast<DataGridViewRow>(), row => Assert.Equal("Completed", row.Cells[2].Value));
                }
            });
            // Each output is named after its source with .txt and is read only after the form is
            // closed.
            Assert.Contains("second line of page 2", File.ReadAllText(Path.Combine(m_folder, "out", "locked.txt")));
            Assert.Contains("Page 1 first line", File.ReadAllText(Path.Combine(m_folder, "out", "open.txt")));
        }

        [Fact]
        public void DemoWizardWarnsAndWatermarksPdfA()
        {
            string open = TestPdfs.Make(m_folder, "open.pdf", 1);
            UiDriver.Run(ui =>
            {
                using (MainForm form = Open("DEMO", "100"))
                {
                    ChooseToolAndFiles(ui, form, "rdoConvertPDFToPDFA", open);

                    var summary = UiDriver.Get<UserControl_Summary>(form, "obj_Summary");
                    Assert.Equal("Convert PDF to PDF/A", summary.lblSelectedOption.Text);
                    ui.Click(summary, "btnStart");
                    ui.WaitUntil(() => ui.Messages.Any(m => m.Contains("Export process has been completed successfully.")), "the export");
                    Assert.Contains(ui.Messages, m => m.Contains("The demo version adds a copyright watermark on all pages of converted PDF/A documents."));
                }
            });
            // The PDF/A output keeps the source's file name in the out folder.
            using (PdfDocument pdf = PdfDocument.Open(Path.Combine(m_folder, "out", "open.pdf")))
                Assert.Contains("Demo Version.", string.Join(" ", pdf.GetPage(1).GetWords().Select(w => w.Text)));
        }

        [Fact]
        public void PageRangeValidatesTypedPagesAndRange()
        {
            UiDriver.Run(ui =>
            {
                var pageRange = new UserControl_PageRange();
                var typed = UiDriver.Get<TextBox>(pageRange, "txtPageSpecification");
                ui.Click(pageRange, "rdoPageNumbers");
                // A duplicate page, zero, a non-digit and a leading sign must each be refused.
                foreach (string wrong in new[] { "1,2,2", "0", "1,a", "+3" })
                {
                    typed.Text = wrong;
                    Assert.False(pageRange.initializeParameter(), wrong);
                }
                // A trailing comma is accepted and dropped from the specification.
                typed.Text = "1,3,";
                Assert.True(pageRange.initializeParameter());
                Assert.Equal("1,3", pageRange.obj_Parameter.PageSpecification);

                ui.Click(pageRange, "rdoPageRange");
                UiDriver.Get<NumericUpDown>(pageRange, "numericUpDownTo").Value = 4;
                UiDriver.Get<NumericUpDown>(pageRange, "numericUpDownFrom").Value = 2;
                Assert.True(pageRange.initializeParameter());
                // A range becomes a list of every page in it, ending with a comma unlike typed
                // numbers: 2 to 4 gives "2,3,4,".
                Assert.Equal("2,3,4,", pageRange.obj_Parameter.PageSpecification);
            });
        }

        [Fact]
        public void LicenceCheckRefusesTokenAndKeepsConfiguration()
        {
            // The program is copied to a fresh folder, so the log and config it writes there leave
            // the build output untouched.
            string program = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "PDFToolBox.exe");
            string folder = TestPdfs.NewFolder();
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(program)))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));

            // The stub refuses every token, so the program must log the refusal and exit on its
            // own within 60 seconds.
            var start = new ProcessStartInfo("mono", "PDFToolBox.exe some-token 100") { WorkingDirectory = folder, UseShellExecute = false };
            using (Process process = Process.Start(start))
                Assert.True(process.WaitForExit(60000), "the program closes by itself");

            Assert.Contains("Licence token refused", File.ReadAllText(Path.Combine(folder, "PDFToolBox.log")));
            // The configuration must still hold its Product Id entry after the refusal.
            Assert.Contains("Product Id", File.ReadAllText(Path.Combine(folder, "PDFToolBox.exe.config")));
        }

        [Fact]
        public void DemoAndFullVersionsDifferInTitleAndReActivate()
        {
            // This activation file beside the assembly must be gone after reactivation.
            string activationFile = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "pad.pcf");
            File.WriteAllText(activationFile, "activation");
            UiDriver.Run(ui =>
            {
                using (MainForm demo = Open("DEMO", "100"))
                {
                    Assert.EndsWith("- Demo Version", demo.Text);
                    Assert.False(UiDriver.Get<ToolStripButton>(demo, "reactivateToolStripButton1").Enabled);
                }
                // With code 101 instead of 100, reactivation stays disabled in the full version
                // too.
                using (MainForm reactivation = Open("FULL", "101"))
                    Assert.False(UiDriver.Get<ToolStripButton>(reactivation, "reactivateToolStripButton1").Enabled);
                using (MainForm full = Open("FULL", "100"))
                {
                    Assert.EndsWith("- Full Version", full.Text);
                    ToolStripButton reactivate = UiDriver.Get<ToolStripButton>(full, "reactivateToolStripButton1");
                    Assert.True(reactivate.Enabled);
                    // Clicking asks for confirmation, and the file deletion is checked once the
                    // forms are closed.
                    reactivate.PerformClick();
                    Assert.Contains(ui.Messages, m => m.Contains("Do you want to activate the product using new activation key?"));
                }
            });
            Assert.False(File.Exists(activationFile));
        }
    }
}
