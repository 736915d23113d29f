/*
 * Checks the enum extensions: GetText gives a member's built-in label when no language file
 * supplies one, and reads the label from Enums/<language>/<EnumName>.xml under the base directory
 * when one does, while GetValue gives the member's stored numeric code.
 */
using System;
using System.IO;
using GalbeNex.Business.Enums;
using Xunit;

namespace Base.Tests
{
    public class EnumExtensionTests
    {
        [Fact]
        public void GetTextFallsBackToTheBuiltInLabelAndGetValueGivesTheStoredCode()
        {
            Assert.Equal("充值", AddMoneyType.Add.GetText());
            Assert.Equal("扣费", AddMoneyType.Subtract.GetText("fr"));
            Assert.Equal(2, ColorType.Color.GetValue());
        }

        [Fact]
        public void GetTextReadsTheLabelFromTheLanguageXmlBesideTheProgram()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Enums", "en");
            Directory.CreateDirectory(folder);
            string name = ApprovalMode.Admin.ToString();
            // The element is named after the member's ToString, so the file's tag for Admin is
            // Admin and GetText looks the label up by that name.
            File.WriteAllText(Path.Combine(folder, "ApprovalMode.xml"), "<Enums><" + name + ">Administrator</" + name + "></Enums>");

            Assert.Equal("Administrator", ApprovalMode.Admin.GetText("en"));
            // No zh file is written, so the built-in label is expected.
            Assert.Equal("部门主管", ApprovalMode.Department.GetText("zh"));
        }
    }
}
