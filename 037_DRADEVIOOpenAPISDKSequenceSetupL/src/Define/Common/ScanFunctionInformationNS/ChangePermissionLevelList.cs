namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{

  /// <summary>
  /// Supported change-permission levels. ArraySize carries the actual entry count. The field notes
  /// state each entry is either change or no-change, and the unknown value is never returned here.
  /// </summary>
  public class ChangePermissionLevelList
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
    /// サポート件数
    /// </summary>
    public CheckData.DefineItem ArraySize
    {
      get
      {
        return m_ArraySize;
      }

      set
      {
        m_ArraySize = value;
      }

    }

    /// <summary>
    /// サポート情報
    /// </summary>
    public CheckData.DefineItem ChangePermissionLevel
    {
      get
      {
        return m_ChangePermissionLevel;
      }

      set
      {
        m_ChangePermissionLevel = value;
      }

    }

    /// <summary>
    /// この項目
    /// </summary>
    private CheckData.DefineItem m_ThisItem;

    // 配列数（この値が実体を示します）
    // 内容は EnumerationList.ChangePermissionLevel の配列が返されます。
    /// <summary>
    /// サポート件数
    /// </summary>
    private CheckData.DefineItem m_ArraySize;

    // サポート対象は「変更／不変更」のいずれかです。
    // 「不明」は返されません。
    /// <summary>
    /// サポート情報
    /// </summary>
    private CheckData.DefineItem m_ChangePermissionLevel;

  }
}
