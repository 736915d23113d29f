/*
 * Holds one editable settings object per scan item for the change screen and converts the whole
 * set to and from a SelectedScanSetting. ToSelectedScanSetting builds a new SelectedScanSetting,
 * copying each item's Default or Enable into Value and its sub-values unchanged. Parse runs the
 * other way, writing into the objects already held in the fields rather than replacing them. The
 * implicit conversion operator only delegates to ToSelectedScanSetting. The Enabled flag, and the
 * AllowEdit, Visible and GrayOut flags of the shown setting classes, take part in neither
 * direction.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the Scan settings of the change screen.
	/// </summary>
	public class ChangeScreenScanSetting
	{
		/// <summary>
		/// Stored only here; neither ToSelectedScanSetting nor Parse reads or writes it, so it does
		/// not survive a round trip through SelectedScanSetting.
		/// </summary>
		private bool m_Enabled = false;
		/// <summary>
		/// Every item object is created with the instance, so the getters return non-null values
		/// until a setter stores null. Both conversion methods dereference these fields without
		/// checks, so a null item makes them throw NullReferenceException.
		/// </summary>
		private ScanFileTypeSetting m_FileType = new ScanFileTypeSetting();
		private ScanResolutionSetting m_Resolution = new ScanResolutionSetting();
		private ScanColorSetting m_Color = new ScanColorSetting();
		private ScanSizeSetting m_ScanSize = new ScanSizeSetting();
		private ScanOriginalDirectionSetting m_OriginalDirection = new ScanOriginalDirectionSetting();
		private ScanDuplexSetting m_Duplex = new ScanDuplexSetting();
		private ScanBindingPositionSetting m_BindingPosition = new ScanBindingPositionSetting();
		private ScanOriginalsSetting m_Originals = new ScanOriginalsSetting();
		private ScanDespeckleSetting m_Despeckle = new ScanDespeckleSetting();
		private ScanBlankPageRemovalSetting m_BlankPageRemoval = new ScanBlankPageRemovalSetting();
		private ScanBookOriginalSetting m_BookOriginal = new ScanBookOriginalSetting();
		private ScanOriginalTypeSetting m_OriginalType = new ScanOriginalTypeSetting();
		private ScanBackgroundRemovalSetting m_BackgroundRemoval = new ScanBackgroundRemovalSetting();
		private ScanDensitySetting m_Density = new ScanDensitySetting();
		private ScanSeparateSetting m_SeparateScan = new ScanSeparateSetting();
		private ScanSharpness m_Sharpness = new ScanSharpness();
		private ScanDeleteBlankPageSetting m_DeleteBlankPage = new ScanDeleteBlankPageSetting();

		/// <summary>
		/// Indicates whether the scan settings of the change screen is enabled.
		/// </summary>
		public bool Enabled
		{
			get { return m_Enabled; }
			set { m_Enabled = value; }
		}
		/// <summary>
		/// Indicates the scan file type settings of the change screen.
		/// </summary>
		public ScanFileTypeSetting FileType
		{
			get { return m_FileType; }
			set { m_FileType = value; }
		}
		/// <summary>
		/// Indicates the scan resolution settings of the change screen.
		/// </summary>
		public ScanResolutionSetting Resolution
		{
			get { return m_Resolution; }
			set { m_Resolution = value; }
		}
		/// <summary>
		/// Indicates the scan color settings of the change screen.
		/// </summary>
		public ScanColorSetting Color
		{
			get { return m_Color; }
			set { m_Color = value; }
		}
		/// <summary>
		/// Indicates the scan size settings of the change screen.
		/// </summary>
		public ScanSizeSetting ScanSize
		{
			get { return m_ScanSize; }
			set { m_ScanSize = value; }
		}
		/// <summary>
		/// Indicates the initial value of the original direction and the selectable values.
		/// </summary>
		public ScanOriginalDirectionSetting OriginalDirection
		{
			get { return m_OriginalDirection; }
			set { m_OriginalDirection = value; }
		}
		/// <summary>
		/// Indicates the scan duplex settings of the change screen.
		/// </summary>
		public ScanDuplexSetting Duplex
		{
			get { return m_Duplex; }
			set { m_Duplex = value; }
		}
		/// <summary>
		/// Indicates the scan binding position settings of the change screen.
		/// </summary>
		public ScanBindingPositionSetting BindingPosition
		{
			get { return m_BindingPosition; }
			set { m_BindingPosition = value; }
		}
		/// <summary>
		/// Indicates the scan original special mode setting of the change screen.
		/// </summary>
		public ScanOriginalsSetting Originals
		{
			get { return m_Originals; }
			set { m_Originals = value; }
		}
		/// <summary>
		/// Indicates the scan despeckle settings of the change screen.
		/// </summary>
		public ScanDespeckleSetting Despeckle
		{
			get { return m_Despeckle; }
			set { m_Despeckle = value; }
		}
		/// <summary>
		/// Indicates the scan blank page removal settings of the change screen.
		/// </summary>
		public ScanBlankPageRemovalSetting BlankPageRemoval
		{
			get { return m_BlankPageRemoval; }
			set { m_BlankPageRemoval = value; }
		}
		/// <summary>
		/// Indicates the scan book original settings of the change screen.
		/// </summary>
		public ScanBookOriginalSetting BookOriginal
		{
			get { return m_BookOriginal; }
			set { m_BookOriginal = value; }
		}
		/// <summary>
		/// Indicates the scan original type settings of the change screen.
		/// </summary>
		public ScanOriginalTypeSetting OriginalType
		{
			get { return m_OriginalType; }
			set { m_OriginalType = value; }
		}
		/// <summary>
		/// Indicates the scan background removal settings of the change screen.
		/// </summary>
		public ScanBackgroundRemovalSetting BackgroundRemoval
		{
			get { return m_BackgroundRemoval; }
			set { m_BackgroundRemoval = value; }
		}
		/// <summary>
		/// Indicates the scan density settings of the change screen.
		/// </summary>
		public ScanDensitySetting Density
		{
			get { return m_Density; }
			set { m_Density = value; }
		}
		/// <summary>
		/// Indicates the scan separate scan settings of the change screen.
		/// </summary>
		public ScanSeparateSetting SeparateScan
		{
			get { return m_SeparateScan; }
			set { m_SeparateScan = value; }
		}
		/// <summary>
		/// Indicates the sharpness settings of the change screen.
		/// </summary>
		public ScanSharpness Sharpness
		{
			get { return m_Sharpness; }
			set { m_Sharpness = value; }
		}
		/// <summary>
		/// Indicates the delete blank page settings of the change screen.
		/// </summary>
		public ScanDeleteBlankPageSetting DeleteBlankPage
		{
			get { return m_DeleteBlankPage; }
			set { m_DeleteBlankPage = value; }
		}
		/// <summary>
		/// Converts the scan settings of the change screen to the scan settings in the scan settings control.
		/// </summary>
		public static implicit operator SelectedScanSetting(ChangeScreenScanSetting changeScreenScanSetting)
		{
			// Calls an instance method on the argument, so converting a null
			// ChangeScreenScanSetting throws NullReferenceException rather than yielding null.
			return changeScreenScanSetting.ToSelectedScanSetting();
		}
		/// <summary>
		/// Converts the scan settings of the change screen to the scan settings in the scan settings control.
		/// </summary>
		public SelectedScanSetting ToSelectedScanSetting()
		{
			// A fresh result object is built on each call, so later edits to this instance's items
			// do not change a SelectedScanSetting returned earlier, apart from any sub-values of
			// reference type that both sides hold.
			SelectedScanSetting selectedScanSetting = new SelectedScanSetting();
			// The naming pattern runs through the whole method: an item's Default becomes the
			// selected Value. The FileType property and m_FileType return the same object, so
			// mixing them below reads the same data.
			selectedScanSetting.FileType.Value = m_FileType.Default;

			// Assigned as a whole rather than field by field; this is the one FileType sub-value
			// handled that way besides the nested items below.
			selectedScanSetting.FileType.PdfEncryption = FileType.PdfEncryption;

			selectedScanSetting.FileType.PageSetting.Value = FileType.PageSetting.Default;
			selectedScanSetting.FileType.PageSetting.SeparationNumber = FileType.PageSetting.SeparationNumber;

			// Each PDF encryption sub-item maps Default to Value the same way; the password is the
			// only one passed through under its own name.
			selectedScanSetting.FileType.ScanPdfEncryption.ChangePermissionLevel.Value = FileType.ScanPdfEncryption.ChangePermissionLevel.Default;
			selectedScanSetting.FileType.ScanPdfEncryption.EncryptionLevelSetting.Value = FileType.ScanPdfEncryption.EncryptionLevelSetting.Default;
			selectedScanSetting.FileType.ScanPdfEncryption.EncryptionTarget.Value = FileType.ScanPdfEncryption.EncryptionTarget.Default;
			selectedScanSetting.FileType.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword = FileType.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword;
			selectedScanSetting.FileType.ScanPdfEncryption.Extraction.Value = FileType.ScanPdfEncryption.Extraction.Default;
			selectedScanSetting.FileType.ScanPdfEncryption.PrintingAllowedLevelSetting.Value = FileType.ScanPdfEncryption.PrintingAllowedLevelSetting.Default;

			// On/off items keep their state in Enable rather than Default, and it lands in Value
			// just the same.
			selectedScanSetting.FileType.Signature.Value = FileType.Signature.Enable;
			selectedScanSetting.FileType.Signature.Type = FileType.Signature.SignatureType;

			selectedScanSetting.FileType.OutlinePdf.Value = FileType.OutlinePdf.Enable;

			selectedScanSetting.FileType.PdfViewMode.Value = FileType.PdfViewMode.Default;
			selectedScanSetting.FileType.PdfViewMode.ViewMode = FileType.PdfViewMode.PdfViewMode;

			selectedScanSetting.FileType.PdfWebOptimization.Value = FileType.PdfWebOptimization.Default;

			selectedScanSetting.FileType.SearchablePDF.Value = FileType.SearchablePDF.Enable;
			selectedScanSetting.FileType.SearchablePDF.LanguageSelection = FileType.SearchablePDF.LanguageSelection;
			selectedScanSetting.FileType.SearchablePDF.AdjustRotation = FileType.SearchablePDF.AdjustRotation;
			selectedScanSetting.FileType.SearchablePDF.DocumentNameAutoExtraction = FileType.SearchablePDF.DocumentNameAutoExtraction;

			// Document properties carry no Default/Value pair, so each field is copied under its
			// own name.
			selectedScanSetting.FileType.PDFDocumentProperties.Title = FileType.PDFDocumentProperties.Title;
			selectedScanSetting.FileType.PDFDocumentProperties.CreatedBy = FileType.PDFDocumentProperties.CreatedBy;
			selectedScanSetting.FileType.PDFDocumentProperties.FileNameSetToTitle = FileType.PDFDocumentProperties.FileNameSetToTitle;
			selectedScanSetting.FileType.PDFDocumentProperties.Keyword = FileType.PDFDocumentProperties.Keyword;
			selectedScanSetting.FileType.PDFDocumentProperties.SubTitle = FileType.PDFDocumentProperties.SubTitle;

			selectedScanSetting.FileType.Ocr.Value = FileType.Ocr.Enable;
			selectedScanSetting.FileType.Ocr.LanguageSelection = FileType.Ocr.LanguageSelection;
			selectedScanSetting.FileType.Ocr.AdjustRotation = FileType.Ocr.AdjustRotation;
			selectedScanSetting.FileType.Ocr.OutputMethod = FileType.Ocr.OutputMethod;

			selectedScanSetting.Resolution.Value = m_Resolution.Default;

			selectedScanSetting.Color.Value = m_Color.Default;

			// Value holds the chosen size kind, and all three size fields are passed along
			// whatever that kind is.
			selectedScanSetting.ScanSize.Value = m_ScanSize.Default;
			selectedScanSetting.ScanSize.StandardSize = m_ScanSize.StandardSize;
			selectedScanSetting.ScanSize.PhotoSize = m_ScanSize.PhotoSize;
			selectedScanSetting.ScanSize.CustomSize = m_ScanSize.CustomSize;

			selectedScanSetting.OriginalDirection.Value = m_OriginalDirection.Default;

			selectedScanSetting.BindingPosition.Value = m_BindingPosition.Default;

			// Only the four detail flags are carried over; nothing outside SettingDetails is read
			// from Originals.
			selectedScanSetting.Originals.SettingDetails.LongOriginal = m_Originals.SettingDetails.LongOriginal;
			selectedScanSetting.Originals.SettingDetails.MixedOriginal = m_Originals.SettingDetails.MixedOriginal;
			selectedScanSetting.Originals.SettingDetails.ThinPaperOriginal = m_Originals.SettingDetails.ThinPaperOriginal;
			selectedScanSetting.Originals.SettingDetails.ZFoldedOriginal = m_Originals.SettingDetails.ZFoldedOriginal;

			selectedScanSetting.Despeckle.Value = m_Despeckle.Enable;

			selectedScanSetting.BlankPageRemoval.Value = m_BlankPageRemoval.Enable;

			// The setters of OutputMethod and OpeningMethod on SelectedScanBookOriginalSetting
			// throw ArgumentOutOfRangeException for UndefinedCurrentMfpDriver, so this block
			// throws if the book original item holds that value.
			selectedScanSetting.BookOriginal.Value = m_BookOriginal.Enable;
			selectedScanSetting.BookOriginal.OutputMethod = m_BookOriginal.OutputMethod;
			selectedScanSetting.BookOriginal.OpeningMethod = m_BookOriginal.OpeningMethod;
			selectedScanSetting.BookOriginal.FrameErase = m_BookOriginal.FrameErase;
			selectedScanSetting.BookOriginal.CenterErase = m_BookOriginal.CenterErase;

			selectedScanSetting.Duplex.Value = m_Duplex.Default;

			selectedScanSetting.OriginalType.Value = m_OriginalType.Default;
			selectedScanSetting.OriginalType.PhotoType = m_OriginalType.PhotoType;

			selectedScanSetting.BackgroundRemoval.Value = m_BackgroundRemoval.Default;
			selectedScanSetting.BackgroundRemoval.ManaulLevel = m_BackgroundRemoval.ManaulLevel;
			// The nested type item's Default is flattened into a single list value on the selected
			// side; Parse reverses this.
			selectedScanSetting.BackgroundRemoval.BackgroundRemovalTypeListValue = m_BackgroundRemoval.BackgroundRemovalType.Default;

			// The selected side starts at Manual with level 5 and adds no range check, so
			// DensityLevel is passed through unchanged.
			selectedScanSetting.Density.Value = m_Density.Default;
			selectedScanSetting.Density.DensityLevel = m_Density.DensityLevel;

			selectedScanSetting.SeparateScan.Value = m_SeparateScan.Default;

			selectedScanSetting.Sharpness.Value = m_Sharpness.Default;

			selectedScanSetting.DeleteBlankPage.Value = m_DeleteBlankPage.Default;

			return selectedScanSetting;
		}
		/// <summary>
		/// Parses the scan settings in the scan settings control to the scan settings of the change screen.
		/// </summary>
		public void Parse(SelectedScanSetting source)
		{
			// Parse mutates the existing item objects in place, so code already holding one of
			// them, for example from the FileType getter, sees the new values. The order of steps
			// follows the source layout, not the order used in ToSelectedScanSetting; the two
			// orders differ only for Duplex, which is a single independent item, so the result is
			// the same.
			m_Color.Default = source.Color.Value;
			// Mirror of the copy to Value: the selected Value becomes this item's Default, and
			// Parse reads the same sub-values that ToSelectedScanSetting writes.
			m_FileType.Default = source.FileType.Value;

			m_FileType.PdfEncryption = source.FileType.PdfEncryption;

			m_FileType.PageSetting.Default = source.FileType.PageSetting.Value;
			m_FileType.PageSetting.SeparationNumber = source.FileType.PageSetting.SeparationNumber;

			// Each of these Default setters may reject a value the SelectedScanSetting side
			// accepted; if one throws, the items assigned above keep their new values and the rest
			// keep their old ones.
			m_FileType.ScanPdfEncryption.ChangePermissionLevel.Default = source.FileType.ScanPdfEncryption.ChangePermissionLevel.Value;
			m_FileType.ScanPdfEncryption.EncryptionLevelSetting.Default = source.FileType.ScanPdfEncryption.EncryptionLevelSetting.Value;
			m_FileType.ScanPdfEncryption.EncryptionTarget.Default = source.FileType.ScanPdfEncryption.EncryptionTarget.Value;
			m_FileType.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword = source.FileType.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword;
			m_FileType.ScanPdfEncryption.Extraction.Default = source.FileType.ScanPdfEncryption.Extraction.Value;
			m_FileType.ScanPdfEncryption.PrintingAllowedLevelSetting.Default = source.FileType.ScanPdfEncryption.PrintingAllowedLevelSetting.Value;

			// For on/off items the selected Value flows back into Enable.
			m_FileType.Signature.Enable = source.FileType.Signature.Value;
			m_FileType.Signature.SignatureType = source.FileType.Signature.Type;

			m_FileType.OutlinePdf.Enable = source.FileType.OutlinePdf.Value;

			m_FileType.PdfViewMode.Default = source.FileType.PdfViewMode.Value;
			m_FileType.PdfViewMode.PdfViewMode = source.FileType.PdfViewMode.ViewMode;

			m_FileType.PdfWebOptimization.Default = source.FileType.PdfWebOptimization.Value;

			m_FileType.SearchablePDF.Enable = source.FileType.SearchablePDF.Value;
			m_FileType.SearchablePDF.LanguageSelection = source.FileType.SearchablePDF.LanguageSelection;
			m_FileType.SearchablePDF.AdjustRotation = source.FileType.SearchablePDF.AdjustRotation;
			m_FileType.SearchablePDF.DocumentNameAutoExtraction = source.FileType.SearchablePDF.DocumentNameAutoExtraction;

			m_FileType.PDFDocumentProperties.Title = source.FileType.PDFDocumentProperties.Title;
			m_FileType.PDFDocumentProperties.CreatedBy = source.FileType.PDFDocumentProperties.CreatedBy;
			m_FileType.PDFDocumentProperties.FileNameSetToTitle = source.FileType.PDFDocumentProperties.FileNameSetToTitle;
			m_FileType.PDFDocumentProperties.Keyword = source.FileType.PDFDocumentProperties.Keyword;
			m_FileType.PDFDocumentProperties.SubTitle = source.FileType.PDFDocumentProperties.SubTitle;

			m_FileType.Ocr.Enable = source.FileType.Ocr.Value;
			m_FileType.Ocr.LanguageSelection = source.FileType.Ocr.LanguageSelection;
			m_FileType.Ocr.AdjustRotation = source.FileType.Ocr.AdjustRotation;
			m_FileType.Ocr.OutputMethod = source.FileType.Ocr.OutputMethod;

			m_Resolution.Default = source.Resolution.Value;

			// Restores the size kind and all three size fields together, matching how
			// ToSelectedScanSetting wrote them.
			m_ScanSize.Default = source.ScanSize.Value;
			m_ScanSize.StandardSize = source.ScanSize.StandardSize;
			m_ScanSize.PhotoSize = source.ScanSize.PhotoSize;
			m_ScanSize.CustomSize = source.ScanSize.CustomSize;

			m_OriginalDirection.Default = source.OriginalDirection.Value;

			m_Duplex.Default = source.Duplex.Value;

			m_BindingPosition.Default = source.BindingPosition.Value;

			// Only SettingDetails flags are read back, matching the four that
			// ToSelectedScanSetting writes.
			m_Originals.SettingDetails.LongOriginal = source.Originals.SettingDetails.LongOriginal;
			m_Originals.SettingDetails.MixedOriginal = source.Originals.SettingDetails.MixedOriginal;
			m_Originals.SettingDetails.ThinPaperOriginal = source.Originals.SettingDetails.ThinPaperOriginal;
			m_Originals.SettingDetails.ZFoldedOriginal = source.Originals.SettingDetails.ZFoldedOriginal;

			m_Despeckle.Enable = source.Despeckle.Value;

			m_BlankPageRemoval.Enable = source.BlankPageRemoval.Value;

			m_BookOriginal.Enable = source.BookOriginal.Value;
			m_BookOriginal.OutputMethod = source.BookOriginal.OutputMethod;
			m_BookOriginal.OpeningMethod = source.BookOriginal.OpeningMethod;
			m_BookOriginal.FrameErase = source.BookOriginal.FrameErase;
			m_BookOriginal.CenterErase = source.BookOriginal.CenterErase;

			m_OriginalType.Default = source.OriginalType.Value;
			m_OriginalType.PhotoType = source.OriginalType.PhotoType;

			m_BackgroundRemoval.Default = source.BackgroundRemoval.Value;
			m_BackgroundRemoval.ManaulLevel = source.BackgroundRemoval.ManaulLevel;
			// Unflattens the single list value back into the nested type item's Default.
			m_BackgroundRemoval.BackgroundRemovalType.Default = source.BackgroundRemoval.BackgroundRemovalTypeListValue;

			// ScanDensitySetting.Default throws ArgumentOutOfRangeException for
			// UndefinedCurrentMfpDriver, which SelectedScanDensitySetting.Value accepts. In that
			// case DensityLevel, SeparateScan, Sharpness and DeleteBlankPage keep their previous
			// values while everything above is already updated.
			m_Density.Default = source.Density.Value;
			// Copied without bounds checks; a level of 12 on the source is stored as 12.
			m_Density.DensityLevel = source.Density.DensityLevel;

			m_SeparateScan.Default = source.SeparateScan.Value;

			m_Sharpness.Default = source.Sharpness.Value;

			// ScanDeleteBlankPageSetting.Default throws ArgumentOutOfRangeException when the
			// source holds UndefinedCurrentMfpDriver, which
			// SelectedScanDeleteBlankPageSetting.Value allows. Because this is the last step, a
			// throw here leaves every other item already parsed.
			m_DeleteBlankPage.Default = source.DeleteBlankPage.Value;
		}
	}
}
