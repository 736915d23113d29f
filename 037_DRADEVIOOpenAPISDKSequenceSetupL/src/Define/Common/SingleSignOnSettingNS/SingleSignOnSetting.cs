/*
 * Pairs an ArraySize item with one SingleSignOnSettingDetail object, beside ThisItem, so a list is
 * carried as a count plus a detail object. Neither property reads or updates the other.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SingleSignOnSettingNS
{
  public class SingleSignOnSetting
  {
    /// <summary>
    /// DefineItem設定用
    /// </summary>
    private DefineItem m_ThisItem;
    /// <summary>
    /// 項目：ArraySize
    /// </summary>
    private DefineItem m_ArraySize;
    /// <summary>
    /// 項目：SingleSignOnSettingDetail
    /// </summary>
    private SingleSignOnSettingDetail m_SingleSignOnSettingDetail;

    public SingleSignOnSetting()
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

    /// <summary>
    /// Assigning replaces the one stored detail object; this class has no slot for a second entry.
    /// </summary>
    public SingleSignOnSettingDetail SingleSignOnSettingDetail
    {
      set { m_SingleSignOnSettingDetail = value; }
      get { return m_SingleSignOnSettingDetail; }
    }
  }
}
