/*
 * Holds two CheckData.DefineItem values, one for the item itself and one for its number. Each sits
 * behind a property whose getter and setter read and write a private field directly, with no
 * checks.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationGroupingSettingNS
{

  public class ApplicationRegistration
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
    /// NO
    /// </summary>
    public CheckData.DefineItem No
    {
      get
      {
        return m_No;
      }

      // The setter stores any value as given; nothing here keeps the number inside the range named
      // on the field.
      set
      {
        m_No = value;
      }

    }

    /// <summary>
    /// この項目
    /// </summary>
    private CheckData.DefineItem m_ThisItem;

    // アプリケーション番号(No4～No10)
    /// <summary>
    /// NO
    /// </summary>
    private CheckData.DefineItem m_No;

  }
}
