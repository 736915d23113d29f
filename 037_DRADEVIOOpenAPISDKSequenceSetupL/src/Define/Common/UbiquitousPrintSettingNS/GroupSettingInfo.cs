/*
 * Holds one group entry for a print setting. It has the item's own CheckData.DefineItem, the
 * address string, and an address type that says whether the address is a group or an e-mail
 * address. Each is a plain get/set property over a private field.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UbiquitousPrintSettingNS
{

  public class GroupSettingInfo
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
    /// グループのアドレス
    /// </summary>
    public CheckData.DefineItem Address
    {
      get
      {
        return m_Address;
      }

      set
      {
        m_Address = value;
      }

    }

    /// <summary>
    /// グループ名もしくはE-MailアドレスがアドレスBookで設定されているかのタイプ（ADDRESS_GROUP/ADDRESS_EMAIL）
    /// </summary>
    public CheckData.DefineItem AddressType
    {
      get
      {
        return m_AddressType;
      }

      // The setter stores any DefineItem. Nothing here checks that the type matches the form of
      // the string in Address, so the two must be set together by the caller.
      set
      {
        m_AddressType = value;
      }

    }

    /// <summary>
    /// この項目
    /// </summary>
    private CheckData.DefineItem m_ThisItem;

    // アドレス文字列
    /// <summary>
    /// グループのアドレス
    /// </summary>
    private CheckData.DefineItem m_Address;

    // アドレスタイプ（ADDRESS_GROUP/ADDRESS_EMAIL）
    /// <summary>
    /// グループ名もしくはE-MailアドレスがアドレスBookで設定されているかのタイプ（ADDRESS_GROUP/ADDRESS_EMAIL）
    /// </summary>
    private CheckData.DefineItem m_AddressType;

  }
}
