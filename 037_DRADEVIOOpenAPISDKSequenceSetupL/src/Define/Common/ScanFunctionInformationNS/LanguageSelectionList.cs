/*
 * Carries a language selection list as a count item, ArraySize, and one LanguageSelection item,
 * both DefineItem values, beside ThisItem. The properties are independent field pass-throughs, so
 * the count is neither computed from nor checked against the selection.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
  public class LanguageSelectionList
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
    /// 項目：LanguageSelection
    /// </summary>
    private DefineItem m_LanguageSelection;

    public LanguageSelectionList()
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
    /// One DefineItem slot; assigning a new value replaces the stored one.
    /// </summary>
    public DefineItem LanguageSelection
    {
      set { m_LanguageSelection = value; }
      get { return m_LanguageSelection; }
    }
  }
}
