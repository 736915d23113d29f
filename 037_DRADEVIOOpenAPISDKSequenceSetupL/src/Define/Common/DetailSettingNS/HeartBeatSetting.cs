/*
 * Carries the Enable and Interval items of a heartbeat setting, plus ThisItem, as DefineItem
 * values with plain get and set access.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
  public class HeartBeatSetting
  {
    /// <summary>
    /// DefineItem設定用
    /// </summary>
    private DefineItem m_ThisItem;
    /// <summary>
    /// 項目：Enable
    /// </summary>
    private DefineItem m_Enable;
    /// <summary>
    /// 項目：Interval
    /// </summary>
    private DefineItem m_Interval;

    public HeartBeatSetting()
    {
    }

    public DefineItem ThisItem
    {
      set { m_ThisItem = value; }
      get { return m_ThisItem; }
    }

    public DefineItem Enable
    {
      set { m_Enable = value; }
      get { return m_Enable; }
    }

    /// <summary>
    /// No range or unit is checked for Interval here; whatever DefineItem is assigned is returned
    /// unchanged.
    /// </summary>
    public DefineItem Interval
    {
      set { m_Interval = value; }
      get { return m_Interval; }
    }
  }
}
