/*
 * Represents a page setting list as an ArraySize item and a PageSetting item, both DefineItem,
 * plus a nested PageSeparation object. Every accessor stores and returns its field directly, so
 * the size item is not derived from or checked against the content.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
  public class PageSettingList
  {
    /// <summary>
    /// DefineItem設定用（DefineArrayだと Countは空りが手間なので、DefineItemにする）
    /// </summary>
    private DefineItem m_ThisItem;
    /// <summary>
    /// 項目：ArraySize
    /// </summary>
    private DefineItem m_ArraySize;
    /// <summary>
    /// 項目：PageSetting
    /// </summary>
    private DefineItem m_PageSetting;
    /// <summary>
    /// 項目：PageSeparation
    /// </summary>
    private PageSeparation m_PageSeparation;

    public PageSettingList()
    {
    }

    public DefineItem ThisItem
    {
      set { m_ThisItem = value; }
      get { return m_ThisItem; }
    }

    public DefineItem ArraySize
    {
      set { m_ArraySize = value; }
      get { return m_ArraySize; }
    }

    public DefineItem PageSetting
    {
      set { m_PageSetting = value; }
      get { return m_PageSetting; }
    }

    /// <summary>
    /// PageSeparation is the only member typed as a nested object rather than a DefineItem.
    /// </summary>
    public PageSeparation PageSeparation
    {
      set { m_PageSeparation = value; }
      get { return m_PageSeparation; }
    }
  }
}
