using System;
using System.IO;
using System.Linq;
using SelriVel.Migration.Tools;
using Xunit;

namespace PDFToolBox.Tests
{
    public class PDFExtractTextTests
    {
        private readonly string m_folder = TestPdfs.NewFolder();

        /// <summary>
        /// Lines are trimmed and blank ones dropped, so the checks ignore spacing and empty lines.
        /// </summary>
        private string[] Extract(PDFExtractTextParameter parameter)
        {
            parameter.OutputFileName = Path.Combine(m_folder, "text.txt");
            Assert.True(new PDFExtractText { AppLogFile = TestPdfs.Log }.ExtractText(parameter));
            return File.ReadAllLines(parameter.OutputFileName).Where(line => line.Trim().Length > 0).Select(line => line.Trim()).ToArray();
        }

        [Fact]
        public void FullVersionWritesChosenPagesWithHeaderFooterAndNumbersOnTop()
        {
            string source = TestPdfs.Make(m_folder, "three.pdf", 3, TestPdfs.Password);

            string[] lines = Extract(new PDFExtractTextParameter
            {
                FileName = source, Password = TestPdfs.Password, PageSpecification = "1,3", IsFullVersion = true,
                PageHeader = "HEADER", PageFooter = "FOOTER", PageNumberPosition = TextFilePageNumberPosition.TOP
            });

            // Without MaintainPageFormatting a page's lines join into one. With TOP the page
            // number comes before the header.
            Assert.Equal(new[]
            {
                "Page 1", "HEADER", "Page 1 first line second line of page 1", "FOOTER",
                "Page 3", "HEADER", "Page 3 first line second line of page 3", "FOOTER"
            }, lines);
        }

        [Fact]
        public void PageFormattingKeepsLinesAndNumbersGoToBottom()
        {
            string[] lines = Extract(new PDFExtractTextParameter
            {
                FileName = TestPdfs.Make(m_folder, "one.pdf", 1), Password = "", PageSpecification = "ALL", IsFullVersion = true,
                MaintainPageFormatting = true, PageNumberPosition = TextFilePageNumberPosition.BOTTOM
            });

            // With formatting kept, each line stays separate and the number follows the page's
            // text.
            Assert.Equal(new[] { "Page 1 first line", "second line of page 1", "Page 1" }, lines);
        }

        [Fact]
        public void DemoExtractsFirstHalfWithWatermark()
        {
            string text = string.Join("\n", Extract(new PDFExtractTextParameter
            {
                FileName = TestPdfs.Make(m_folder, "four.pdf", 4), Password = "", PageSpecification = "ALL", IsFullVersion = false
            }));

            Assert.Contains("of page 2", text);
            Assert.DoesNotContain("of page 3", text);
            // Splitting on the watermark gives one part more than it occurs, so two watermarks
            // give three parts.
            Assert.Equal(2, text.Split(new[] { "PrinoVex PDF ToolBox Demo Version." }, StringSplitOptions.None).Length - 1);
        }
    }
}
