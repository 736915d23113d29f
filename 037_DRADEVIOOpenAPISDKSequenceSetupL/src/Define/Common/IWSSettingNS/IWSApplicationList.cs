/*
 * Models a list as an ArraySize item plus a single IWSApplicationInformation object, not as a
 * collection. Nothing here ties the size item to how many entries actually exist.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IWSSettingNS
{
  public class IWSApplicationList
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
    /// 項目：IWSApplicationInformation
    /// </summary>
    private IWSApplicationInformation m_IWSApplicationInformation;

    public IWSApplicationList()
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
    /// Holds one IWSApplicationInformation reference; setting it replaces the previous one rather
    /// than appending another entry.
    /// </summary>
    public IWSApplicationInformation IWSApplicationInformation
    {
      set { m_IWSApplicationInformation = value; }
      get { return m_IWSApplicationInformation; }
    }
  }
}
