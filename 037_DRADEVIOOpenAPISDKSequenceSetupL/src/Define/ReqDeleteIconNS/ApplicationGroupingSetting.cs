/*
 * Carries the target of an icon-delete request as the item's own CheckData.DefineItem plus a group
 * number. Both are plain get/set properties over private fields.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS
{

  public class ApplicationGroupingSetting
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
    /// グループ番号
    /// </summary>
    public CheckData.DefineItem GroupNo
    {
      get
      {
        return m_GroupNo;
      }

      // The group number is stored unchecked; any range rule must be enforced by the code that
      // fills it.
      set
      {
        m_GroupNo = value;
      }

    }

    /// <summary>
    /// この項目
    /// </summary>
    private CheckData.DefineItem m_ThisItem;

    /// <summary>
    /// グループ番号
    /// </summary>
    private CheckData.DefineItem m_GroupNo;

  }
}
