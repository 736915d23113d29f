/*
 * Checks the conversion between the facade's ShortcutPanel and MyPanelInfo and the interface types
 * ShortCutList and the MyPanelInfo element. Panel fills the first four slots with one shortcut of
 * each kind. The tests convert the panel, compare the string codes in the output, and parse the
 * output back to see which shortcut classes come out, including how empty slots and unknown codes
 * read back.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;
using Xunit;

namespace Sdk.Link.Tests
{
    public class SequenceAuthTests
    {
        private static ShortcutPanel Panel()
        {
            // Slots 1 to 4 get a function shortcut, copy program 12, an application named
            // PullPrint and a scan/fax shortcut; the later slots stay unset.
            ShortcutPanel panel = new ShortcutPanel();
            panel.Shortcut1 = new FunctionShortcut(FunctionShortcutType.Copy);
            panel.Shortcut2 = new CopyProgramShortcut(12, ShortcutIconType.None);
            panel.Shortcut3 = new OpenAPIApplicationShortcut("PullPrint");
            panel.Shortcut4 = new ScanFaxFunctionShortcut(ScanFaxFunctionShortcutType.ScanSetting);
            return panel;
        }

        [Fact]
        public void ShortcutPanel_BuildsTheShortCutListOfAllSlots()
        {
            ShortCutList list = Panel().ToShortCutList();

            // With four slots filled the size is still 23, so unset slots are written as entries
            // of type "0" with no Function, as entry 22 shows.
            Assert.Equal("23", list.ArraySize);
            Assert.Equal("1", list.ShortCut[0].ShortCutType);
            Assert.Equal("0", list.ShortCut[0].Function.Type);
            // Codes as asserted: 1 is a function, 5 a copy program and 7 an application;
            // ShortcutIconType.None is written as "0".
            Assert.Equal("5", list.ShortCut[1].ShortCutType);
            Assert.Equal("12", list.ShortCut[1].CopyProgramMemory.No);
            Assert.Equal("0", list.ShortCut[1].CopyProgramMemory.ShortCutIcon);
            Assert.Equal("7", list.ShortCut[2].ShortCutType);
            Assert.Equal("PullPrint", list.ShortCut[2].OpenAPIApplication.OpenAPIApplicationRegistration.Name);
            Assert.Equal("0", list.ShortCut[3].ScanFaxFunction.Type);
            Assert.Equal("0", list.ShortCut[22].ShortCutType);
            Assert.Null(list.ShortCut[22].Function);
        }

        [Fact]
        public void ShortcutPanel_ParseReadsBackEverySlotKind()
        {
            ShortcutPanel read = new ShortcutPanel();
            read.Parse(Panel().ToShortCutList());

            // Each type code maps back to its class, and an entry of type "0" becomes
            // NoneShortcut.
            Assert.IsType<FunctionShortcut>(read.Shortcut1);
            Assert.Equal(12, Assert.IsType<CopyProgramShortcut>(read.Shortcut2).ProgramNo);
            Assert.Equal("PullPrint", Assert.IsType<OpenAPIApplicationShortcut>(read.Shortcut3).ApplicationRegistrationName);
            Assert.IsType<ScanFaxFunctionShortcut>(read.Shortcut4);
            Assert.IsType<NoneShortcut>(read.Shortcut5);
        }

        [Fact]
        public void ShortcutPanel_NullSlotMovesLaterShortcutsUpAndUnknownCodeReadsAsNone()
        {
            ShortcutPanel panel = Panel();
            panel.Shortcut1 = null;
            // A null slot is dropped rather than written as an empty entry: the size falls to 22
            // and the copy program moves to index 0.
            ShortCutList list = panel.ToShortCutList();
            Assert.Equal("22", list.ArraySize);
            Assert.Equal("5", list.ShortCut[0].ShortCutType);

            // Code 99 matches no shortcut kind, so it reads as NoneShortcut while the later
            // entries keep their kinds.
            list.ShortCut[0].ShortCutType = "99";
            ShortcutPanel read = new ShortcutPanel();
            read.Parse(list);
            Assert.IsType<NoneShortcut>(read.Shortcut1);
            Assert.IsType<OpenAPIApplicationShortcut>(read.Shortcut2);
        }

        [Fact]
        public void MyPanelInfo_WritesCodesAndReadsUnknownButtonColorAsUndefined()
        {
            MyPanelInfo info = new MyPanelInfo();
            info.ShortCuts = Panel();
            // The fully qualified name separates the interface element from the facade class of
            // the same name.
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MyPanelInfoNS.MyPanelInfo element = info.ToMyPanelInfo();

            // With only shortcuts set, UnitSystem is written as "0" and CopyMainDisplay is left
            // null.
            Assert.Equal("0", element.UnitSystem);
            Assert.Null(element.CopyMainDisplay);
            Assert.Equal("23", element.ShortCutList.ArraySize);

            // 99 is not a button color code, so Parse gives ButtonColorType.Undefined instead of
            // failing.
            element.SelectButtonColor = "99";
            MyPanelInfo read = new MyPanelInfo();
            read.Parse(element);
            Assert.Equal(ButtonColorType.Undefined, read.ButtonColor);
            Assert.Equal(info.Language, read.Language);
            Assert.IsType<CopyProgramShortcut>(read.ShortCuts.Shortcut2);
        }
    }
}
