/*
 * Fills a device print-settings response with a fixed configuration. SetPrintSettings is the only
 * public member, and it calls one private helper per setting group, each of which writes straight
 * into response.PrintSetting. Every helper sets its group's Visible to false, chooses whether
 * AllowEdit is on, switches on the Selectable flags it offers and assigns a default. The class has
 * no fields, so the response is the only shared state and an instance can be reused. Each helper
 * touches a different sub-object, so the order of calls does not change the result, but
 * response.PrintSetting and all its sub-objects must already exist because nothing here creates
 * them.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings;

namespace TORTALIN.DradevioMFP
{
    public class KmPrintSettings
    {
        /// <summary>
        /// Colour mode stays editable, with both Color and Monochrome offered. The default
        /// AutoDetection is assigned directly; it has no Selectable flag of its own here.
        /// </summary>
        private void Color(PrintSettingResponse response)
        {
            response.PrintSetting.Color.Visible = false;
            response.PrintSetting.Color.AllowEdit = true;
            response.PrintSetting.Color.Selectable.Color = true;
            response.PrintSetting.Color.Selectable.Monochrome = true;
            response.PrintSetting.Color.Default = PrintColorType.AutoDetection;
        }
        /// <summary>
        /// Copies has no selectable list. It only gets a starting count of 1, and the user may edit
        /// it.
        /// </summary>
        private void Copies(PrintSettingResponse response)
        {
            response.PrintSetting.Copies.Visible = false;
            response.PrintSetting.Copies.AllowEdit = true;
            response.PrintSetting.Copies.Count = 1;
        }
        /// <summary>
        /// The stamp itself defaults to Off, but each sub-setting below (colour, date format,
        /// pages, position, time format) still gets its own selectable set and default, following
        /// the same Selectable-then-Default pattern.
        /// </summary>
        private void DateStamp(PrintSettingResponse response)
        {
            response.PrintSetting.DateStamp.Visible = false;
            response.PrintSetting.DateStamp.AllowEdit = true;
            response.PrintSetting.DateStamp.Selectable.Off = true;
            response.PrintSetting.DateStamp.Selectable.On = true;
            response.PrintSetting.DateStamp.Default = PrintOnOffType.Off;
            response.PrintSetting.DateStamp.Color.Selectable.Black = true;
            response.PrintSetting.DateStamp.Color.Selectable.Blue = true;
            response.PrintSetting.DateStamp.Color.Selectable.Cyan = true;
            response.PrintSetting.DateStamp.Color.Selectable.Green = true;
            response.PrintSetting.DateStamp.Color.Selectable.Magenta = true;
            response.PrintSetting.DateStamp.Color.Selectable.Red = true;
            response.PrintSetting.DateStamp.Color.Selectable.Yellow = true;
            response.PrintSetting.DateStamp.Color.Default = PrintStampColorType.Black;
            response.PrintSetting.DateStamp.DateFormat.Selectable.dMMMyyyy = true;
            response.PrintSetting.DateStamp.DateFormat.Selectable.dMyy = true;
            response.PrintSetting.DateStamp.DateFormat.Selectable.Mdyy = true;
            response.PrintSetting.DateStamp.DateFormat.Selectable.MMMdyyyy = true;
            response.PrintSetting.DateStamp.DateFormat.Selectable.yyMd = true;
            response.PrintSetting.DateStamp.DateFormat.Default = PrintDateFormatType.dMMMyyyy;
            // FistPageOnly is the library member name as it stands. AllPages is the default.
            response.PrintSetting.DateStamp.Pages.Selectable.AllPages = true;
            response.PrintSetting.DateStamp.Pages.Selectable.FistPageOnly = true;
            response.PrintSetting.DateStamp.Pages.Default = PrintDateStampPagesType.AllPages;
            response.PrintSetting.DateStamp.Position.Selectable.Bottom = true;
            response.PrintSetting.DateStamp.Position.Selectable.BottomLeft = true;
            response.PrintSetting.DateStamp.Position.Selectable.BottomRight = true;
            response.PrintSetting.DateStamp.Position.Selectable.Center = true;
            response.PrintSetting.DateStamp.Position.Selectable.Left = true;
            response.PrintSetting.DateStamp.Position.Selectable.Right = true;
            response.PrintSetting.DateStamp.Position.Selectable.Top = true;
            response.PrintSetting.DateStamp.Position.Selectable.TopLeft = true;
            response.PrintSetting.DateStamp.Position.Selectable.TopRight = true;
            response.PrintSetting.DateStamp.Position.Default = PrintStampPositionType.Bottom;
            // hm and Hm are separate members whose names differ only in case, so both must be set
            // to offer both. NotDisplay is the default.
            response.PrintSetting.DateStamp.TimeFormat.Selectable.hm = true;
            response.PrintSetting.DateStamp.TimeFormat.Selectable.Hm = true;
            response.PrintSetting.DateStamp.TimeFormat.Selectable.NotDisplay = true;
            response.PrintSetting.DateStamp.TimeFormat.Default = PrintTimeFormatType.NotDisplay;
        }
        /// <summary>
        /// Duplex is editable, offering Duplex and Simplex, and starts as Simplex.
        /// </summary>
        private void Duplex(PrintSettingResponse response)
        {
            response.PrintSetting.Duplex.Visible = false;
            response.PrintSetting.Duplex.AllowEdit = true;
            response.PrintSetting.Duplex.Selectable.Duplex = true;
            response.PrintSetting.Duplex.Selectable.Simplex = true;
            response.PrintSetting.Duplex.Default = PrintDuplexType.Simplex;
        }
        /// <summary>
        /// Paper fold has two levels: top-level fold styles that default to Off, and a nested ZFold
        /// setting with its own list.
        /// </summary>
        private void Fold(PrintSettingResponse response)
        {
            response.PrintSetting.PaperFold.Visible = false;
            response.PrintSetting.PaperFold.AllowEdit = true;
            response.PrintSetting.PaperFold.Selectable.CenterStapleAndFold = true;
            response.PrintSetting.PaperFold.Selectable.HalfFold = true;
            response.PrintSetting.PaperFold.Selectable.Off = true;
            response.PrintSetting.PaperFold.Selectable.TriFold = true;
            response.PrintSetting.PaperFold.Selectable.ZFold = true;
            response.PrintSetting.PaperFold.Default = PrintPaperFoldType.Off;
            // The ZFold sub-setting offers Off plus Size1 to Size5 and also defaults to Off,
            // independent of the top-level default.
            response.PrintSetting.PaperFold.ZFold.Selectable.Off = true;
            response.PrintSetting.PaperFold.ZFold.Selectable.Size1 = true;
            response.PrintSetting.PaperFold.ZFold.Selectable.Size2 = true;
            response.PrintSetting.PaperFold.ZFold.Selectable.Size3 = true;
            response.PrintSetting.PaperFold.ZFold.Selectable.Size4 = true;
            response.PrintSetting.PaperFold.ZFold.Selectable.Size5 = true;
            response.PrintSetting.PaperFold.ZFold.Default = PrintPaperZFoldType.Off;
        }
        /// <summary>
        /// AllowEdit is false here, so every tray is marked selectable while the setting stays
        /// locked on its default, Tray1.
        /// </summary>
        private void MediaSource(PrintSettingResponse response)
        {
            response.PrintSetting.MediaSource.Visible = false;
            response.PrintSetting.MediaSource.AllowEdit = false;
            response.PrintSetting.MediaSource.Selectable.AutoSelect = true;
            response.PrintSetting.MediaSource.Selectable.ManualFeedTray = true;
            response.PrintSetting.MediaSource.Selectable.Tray1 = true;
            response.PrintSetting.MediaSource.Selectable.Tray2 = true;
            response.PrintSetting.MediaSource.Selectable.Tray3 = true;
            response.PrintSetting.MediaSource.Selectable.Tray4 = true;
            response.PrintSetting.MediaSource.Selectable.Tray5 = true;
            response.PrintSetting.MediaSource.Selectable.Tray6 = true;
            response.PrintSetting.MediaSource.Default = PrintMediaSourceType.Tray1;
        }
        /// <summary>
        /// Output style is locked. Group and Sort are flagged selectable, and the default is Off.
        /// </summary>
        private void OutputStyle(PrintSettingResponse response)
        {
            response.PrintSetting.OutputStyle.Visible = false;
            response.PrintSetting.OutputStyle.AllowEdit = false;
            response.PrintSetting.OutputStyle.Selectable.Group = true;
            response.PrintSetting.OutputStyle.Selectable.Sort = true;
            response.PrintSetting.OutputStyle.Default = PrintOutputStyleType.Off;
        }
        /// <summary>
        /// The output tray is locked. Tray1 to Tray3 are flagged selectable, and the default is
        /// MainTray.
        /// </summary>
        private void OutputTray(PrintSettingResponse response)
        {
            response.PrintSetting.OutputTray.Visible = false;
            response.PrintSetting.OutputTray.AllowEdit = false;
            response.PrintSetting.OutputTray.Selectable.Tray1 = true;
            response.PrintSetting.OutputTray.Selectable.Tray2 = true;
            response.PrintSetting.OutputTray.Selectable.Tray3 = true;
            response.PrintSetting.OutputTray.Default = PrintOutputTrayType.MainTray;
        }
        /// <summary>
        /// Punch is locked and defaults to Off.
        /// </summary>
        private void Punch(PrintSettingResponse response)
        {
            response.PrintSetting.Punch.Visible = false;
            response.PrintSetting.Punch.AllowEdit = false;
            response.PrintSetting.Punch.Selectable.Off = true;
            // On is explicitly false while TwoHole, ThreeHole and FourHole are true, so the hole
            // counts are offered as choices but plain On is not.
            response.PrintSetting.Punch.Selectable.On = false;
            response.PrintSetting.Punch.Selectable.TwoHole = true;
            response.PrintSetting.Punch.Selectable.ThreeHole = true;
            response.PrintSetting.Punch.Selectable.FourHole = true;
            response.PrintSetting.Punch.Default = PrintPunchType.Off;
        }
        /// <summary>
        /// Sets Enabled to false on the whole PrintSetting block first, then fills each group in
        /// turn. A null response or PrintSetting stops the run with a NullReferenceException before
        /// any group is written.
        /// </summary>
        public void SetPrintSettings(PrintSettingResponse response)
        {
            response.PrintSetting.Enabled = false;
            Copies(response);
            Duplex(response);
            MediaSource(response);
            Punch(response);
            Staple(response);
            Sort(response);
            Color(response);
            Watermarks(response);
            DateStamp(response);
            OutputStyle(response);
            OutputTray(response);
            Stamp(response);
            Fold(response);
        }
        /// <summary>
        /// Despite the helper's name, this writes to Assortment. The setting is locked with OneSort
        /// and TwoSort flagged, and OneSort is the default.
        /// </summary>
        private void Sort(PrintSettingResponse response)
        {
            response.PrintSetting.Assortment.Visible = false;
            response.PrintSetting.Assortment.AllowEdit = false;
            response.PrintSetting.Assortment.Selectable.OneSort = true;
            response.PrintSetting.Assortment.Selectable.TwoSort = true;
            response.PrintSetting.Assortment.Default = PrintAssortmentType.OneSort;
        }
        /// <summary>
        /// Despite the helper's name, this writes to PageStamp. The setting is editable and
        /// defaults to Off, but colour, cover sheet, number type and position are all prepared with
        /// their own selectable sets and defaults.
        /// </summary>
        private void Stamp(PrintSettingResponse response)
        {
            response.PrintSetting.PageStamp.Visible = false;
            response.PrintSetting.PageStamp.AllowEdit = true;
            response.PrintSetting.PageStamp.Selectable.Off = true;
            response.PrintSetting.PageStamp.Selectable.On = true;
            response.PrintSetting.PageStamp.Default = PrintOnOffType.Off;
            response.PrintSetting.PageStamp.Color.Selectable.Black = true;
            response.PrintSetting.PageStamp.Color.Selectable.Blue = true;
            response.PrintSetting.PageStamp.Color.Selectable.Cyan = true;
            response.PrintSetting.PageStamp.Color.Selectable.Green = true;
            response.PrintSetting.PageStamp.Color.Selectable.Magenta = true;
            response.PrintSetting.PageStamp.Color.Selectable.Red = true;
            response.PrintSetting.PageStamp.Color.Selectable.Yellow = true;
            response.PrintSetting.PageStamp.Color.Default = PrintStampColorType.Black;
            response.PrintSetting.PageStamp.CoverSheet.Selectable.BackOnly = true;
            response.PrintSetting.PageStamp.CoverSheet.Selectable.FrontAndBack = true;
            response.PrintSetting.PageStamp.CoverSheet.Selectable.NotPrint = true;
            response.PrintSetting.PageStamp.CoverSheet.Default = PrintPageStampCoverSheetType.NotPrint;
            response.PrintSetting.PageStamp.NumberType.Selectable.Type1 = true;
            response.PrintSetting.PageStamp.NumberType.Selectable.Type2 = true;
            response.PrintSetting.PageStamp.NumberType.Selectable.Type3 = true;
            response.PrintSetting.PageStamp.NumberType.Selectable.Type4 = true;
            response.PrintSetting.PageStamp.NumberType.Selectable.Type5 = true;
            // The default is Page, while only Type1 to Type5 are flagged selectable above.
            response.PrintSetting.PageStamp.NumberType.Default = PrintPageStampNumberType.Page;
            response.PrintSetting.PageStamp.Position.Selectable.Bottom = true;
            response.PrintSetting.PageStamp.Position.Selectable.BottomLeft = true;
            response.PrintSetting.PageStamp.Position.Selectable.BottomRight = true;
            response.PrintSetting.PageStamp.Position.Selectable.Center = true;
            response.PrintSetting.PageStamp.Position.Selectable.Left = true;
            response.PrintSetting.PageStamp.Position.Selectable.Right = true;
            response.PrintSetting.PageStamp.Position.Selectable.Top = true;
            response.PrintSetting.PageStamp.Position.Selectable.TopLeft = true;
            response.PrintSetting.PageStamp.Position.Selectable.TopRight = true;
            // The page stamp defaults to Left, whereas the date stamp in DateStamp defaults to
            // Bottom.
            response.PrintSetting.PageStamp.Position.Default = PrintStampPositionType.Left;
        }
        /// <summary>
        /// Staple is locked. It flags Off, On and the position values as selectable, and defaults
        /// to Left.
        /// </summary>
        private void Staple(PrintSettingResponse response)
        {
            response.PrintSetting.Staple.Visible = false;
            response.PrintSetting.Staple.AllowEdit = false;
            response.PrintSetting.Staple.Selectable.Off = true;
            response.PrintSetting.Staple.Selectable.On = true;
            response.PrintSetting.Staple.Selectable.Center = true;
            response.PrintSetting.Staple.Selectable.Left = true;
            response.PrintSetting.Staple.Selectable.Right = true;
            response.PrintSetting.Staple.Selectable.Side = true;
            response.PrintSetting.Staple.Default = PrintStapleType.Left;
        }
        /// <summary>
        /// Despite the helper's name, this writes to CopyProtect. The master switch, CopyGuard and
        /// PasswordCopy each offer Off and On, and all three default to Off.
        /// </summary>
        private void Watermarks(PrintSettingResponse response)
        {
            response.PrintSetting.CopyProtect.Visible = false;
            response.PrintSetting.CopyProtect.AllowEdit = true;
            response.PrintSetting.CopyProtect.Selectable.Off = true;
            response.PrintSetting.CopyProtect.Selectable.On = true;
            response.PrintSetting.CopyProtect.Default = PrintOnOffType.Off;
            response.PrintSetting.CopyProtect.CopyGuard.Selectable.Off = true;
            response.PrintSetting.CopyProtect.CopyGuard.Selectable.On = true;
            response.PrintSetting.CopyProtect.CopyGuard.Default = PrintOnOffType.Off;
            // The Detail block assigns only defaults for effect, colour, text size, density,
            // contrast and composition, with no Selectable flags. Background is the one detail
            // that also gets a selectable list, defaulting to Diamond.
            response.PrintSetting.CopyProtect.Detail.Effect.Default = PrintCopyProtectEffectType.InvertPattern;
            response.PrintSetting.CopyProtect.Detail.Color.Default = PrintCopyProtectColorType.Black;
            response.PrintSetting.CopyProtect.Detail.TextSize.Default = PrintCopyProtectTextSizeType.Normal;
            response.PrintSetting.CopyProtect.Detail.Density.Default = PrintCopyProtectDensityType.Normal;
            response.PrintSetting.CopyProtect.Detail.Contrast.Default = PrintCopyProtectContrastType.Normal;
            response.PrintSetting.CopyProtect.Detail.Composition.Default = PrintCopyProtectCompositionType.RepeatAndInclination;
            response.PrintSetting.CopyProtect.Detail.Background.Selectable.Beam = true;
            response.PrintSetting.CopyProtect.Detail.Background.Selectable.Chain = true;
            response.PrintSetting.CopyProtect.Detail.Background.Selectable.Circle = true;
            response.PrintSetting.CopyProtect.Detail.Background.Selectable.Diamond = true;
            response.PrintSetting.CopyProtect.Detail.Background.Selectable.Fan = true;
            response.PrintSetting.CopyProtect.Detail.Background.Selectable.Stripe = true;
            response.PrintSetting.CopyProtect.Detail.Background.Selectable.Sunflower = true;
            response.PrintSetting.CopyProtect.Detail.Background.Selectable.Wave = true;
            response.PrintSetting.CopyProtect.Detail.Background.Default = PrintCopyProtectBackgroundType.Diamond;
            // The password-copy option offers Off and On, carries a fixed password value and
            // defaults to Off.
            response.PrintSetting.CopyProtect.PasswordCopy.Selectable.Off = true;
            response.PrintSetting.CopyProtect.PasswordCopy.Selectable.On = true;
            response.PrintSetting.CopyProtect.PasswordCopy.Password = "Password";
            response.PrintSetting.CopyProtect.PasswordCopy.Default = PrintOnOffType.Off;
            response.PrintSetting.CopyProtect.Pattern.Selectable.Date = true;
            response.PrintSetting.CopyProtect.Pattern.Selectable.DistributionNumber = true;
            response.PrintSetting.CopyProtect.Pattern.Selectable.JobNumber = true;
            response.PrintSetting.CopyProtect.Pattern.Selectable.Off = true;
            response.PrintSetting.CopyProtect.Pattern.Selectable.Preset = true;
            response.PrintSetting.CopyProtect.Pattern.Selectable.SerialNumber = true;
            response.PrintSetting.CopyProtect.Pattern.Selectable.Space = true;
            response.PrintSetting.CopyProtect.Pattern.Selectable.Time = true;
            response.PrintSetting.CopyProtect.Pattern.Selectable.UserRegisterd = true;
            // Pattern takes its defaults through a collection via Add rather than a single
            // Default. Calling SetPrintSettings twice on the same response therefore calls Add
            // with Preset a second time.
            response.PrintSetting.CopyProtect.Pattern.Defaults.Add(PrintCopyProtectPatternType.Preset);
            // Angle gets only a default, Off, with no selectable list.
            response.PrintSetting.CopyProtect.Pattern.Angle.Default = PrintCopyProtectAngleType.Off;
            response.PrintSetting.CopyProtect.Pattern.DateFormat.Selectable.dMMMyyyy = true;
            response.PrintSetting.CopyProtect.Pattern.DateFormat.Selectable.dMyy = true;
            response.PrintSetting.CopyProtect.Pattern.DateFormat.Selectable.Mdyy = true;
            response.PrintSetting.CopyProtect.Pattern.DateFormat.Selectable.MMMdyyyy = true;
            response.PrintSetting.CopyProtect.Pattern.DateFormat.Selectable.yyMd = true;
            // The copy-protect pattern defaults to yyMd, unlike the date stamp in DateStamp, which
            // defaults to dMMMyyyy.
            response.PrintSetting.CopyProtect.Pattern.DateFormat.Default = PrintDateFormatType.yyMd;
            response.PrintSetting.CopyProtect.Pattern.DistributionNumber.Selectable.NumberOnly = true;
            response.PrintSetting.CopyProtect.Pattern.DistributionNumber.Selectable.PutZerosInFront = true;
            response.PrintSetting.CopyProtect.Pattern.DistributionNumber.Default = PrintCopyProtectDistributionNumberType.NumberOnly;
            // The distribution number starts at 1 and is shown as the bare number by default
            // (NumberOnly rather than PutZerosInFront).
            response.PrintSetting.CopyProtect.Pattern.DistributionNumber.Number = 1;
            // A new three-element index array is created on each call, so the response never
            // shares an array between calls. The preset stamp defaults to Copy.
            response.PrintSetting.CopyProtect.Pattern.PresetStamp.UserRegisteredStampIndex = new int[] { 1, 2, 3 };
            response.PrintSetting.CopyProtect.Pattern.PresetStamp.Default = PrintCopyProtectPresetStampType.Copy;
            response.PrintSetting.CopyProtect.Pattern.TimeFormat.Selectable.hm = true;
            response.PrintSetting.CopyProtect.Pattern.TimeFormat.Selectable.Hm = true;
            response.PrintSetting.CopyProtect.Pattern.TimeFormat.Selectable.NotDisplay = true;
            response.PrintSetting.CopyProtect.Pattern.TimeFormat.Default = PrintTimeFormatType.NotDisplay;
        }
    }
}
