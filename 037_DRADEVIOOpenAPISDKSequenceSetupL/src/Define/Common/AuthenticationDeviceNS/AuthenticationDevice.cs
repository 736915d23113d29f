/*
 * Groups the descriptive items of an authentication device, each held as its own DefineItem beside
 * ThisItem. Every property passes straight through to its field with no checks, so whatever is
 * assigned is returned unchanged and no property affects another.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AuthenticationDeviceNS
{
  public class AuthenticationDevice
  {
    /// <summary>
    /// DefineItem設定用
    /// </summary>
    private DefineItem m_ThisItem;
    /// <summary>
    /// 項目：Installed
    /// </summary>
    private DefineItem m_Installed;
    /// <summary>
    /// 項目：Product
    /// </summary>
    private DefineItem m_Product;
    /// <summary>
    /// 項目：Manufacturer
    /// </summary>
    private DefineItem m_Manufacturer;
    /// <summary>
    /// 項目：SerialNum
    /// </summary>
    private DefineItem m_SerialNum;
    /// <summary>
    /// 項目：FwVersion
    /// </summary>
    private DefineItem m_FwVersion;

    /// <summary>
    /// Nothing is initialised here; a caller that reads a property before setting it gets the
    /// field's default value.
    /// </summary>
    public AuthenticationDevice()
    {
    }

    /// <summary>
    /// ThisItem sits beside the child items but is not linked to them in this class; setting it
    /// changes none of the others.
    /// </summary>
    public DefineItem ThisItem
    {
      set { m_ThisItem = value; }
      get { return m_ThisItem; }
    }

    public DefineItem Installed
    {
      set { m_Installed = value; }
      get { return m_Installed; }
    }

    public DefineItem Product
    {
      set { m_Product = value; }
      get { return m_Product; }
    }

    public DefineItem Manufacturer
    {
      set { m_Manufacturer = value; }
      get { return m_Manufacturer; }
    }

    public DefineItem SerialNum
    {
      set { m_SerialNum = value; }
      get { return m_SerialNum; }
    }

    public DefineItem FwVersion
    {
      set { m_FwVersion = value; }
      get { return m_FwVersion; }
    }
  }
}
