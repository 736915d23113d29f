/*
 * Represents a list through an ArraySize item and a BlankPageRemoval item, both plain DefineItem
 * values, instead of an array type. The class does not check that the size matches the entries,
 * and setting either leaves the other unchanged.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
  public class BlankPageRemovalList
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
    /// 項目：BlankPageRemoval
    /// </summary>
    private DefineItem m_BlankPageRemoval;

    public BlankPageRemovalList()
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
    /// Holds a single DefineItem, not a collection.
    /// </summary>
    public DefineItem BlankPageRemoval
    {
      set { m_BlankPageRemoval = value; }
      get { return m_BlankPageRemoval; }
    }
  }
}
