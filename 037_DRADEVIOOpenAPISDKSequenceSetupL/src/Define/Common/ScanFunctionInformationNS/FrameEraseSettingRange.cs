/*
 * Describes the range for frame erasing as the item's own CheckData.DefineItem plus two nested
 * objects: FrameAll for the all-at-once form and FrameSeparate for the per-side form. All three
 * are plain get/set properties over private fields.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{

  public class FrameEraseSettingRange
  {
    /// <summary>
    /// この項目
    /// </summary>
    public CheckData.DefineItem ThisItem
    {
      get
      {
        return m_ThisItem;
      }

      set
      {
        m_ThisItem = value;
      }

    }

    /// <summary>
    /// すべて一括
    /// </summary>
    public FrameAll FrameAll
    {
      // FrameAll and FrameSeparate are separate objects. This class does not tie them together or
      // choose between them, so a caller may set one, both or neither.
      get
      {
        return m_FrameAll;
      }

      set
      {
        m_FrameAll = value;
      }

    }

    /// <summary>
    /// 個別
    /// </summary>
    public FrameSeparate FrameSeparate
    {
      get
      {
        return m_FrameSeparate;
      }

      set
      {
        m_FrameSeparate = value;
      }

    }

    /// <summary>
    /// この項目
    /// </summary>
    private CheckData.DefineItem m_ThisItem;

    /// <summary>
    /// すべて一括
    /// </summary>
    private FrameAll m_FrameAll;

    /// <summary>
    /// 個別
    /// </summary>
    private FrameSeparate m_FrameSeparate;

  }
}
