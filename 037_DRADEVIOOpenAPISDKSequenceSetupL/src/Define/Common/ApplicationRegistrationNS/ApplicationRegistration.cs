/*
 * Holds the parts of an application registration as separately settable DefineItem values plus one
 * nested FunctionVersion, with no logic of its own. Each property reads and writes its own private
 * field directly, so nothing is validated, copied or defaulted here, and setting one property
 * never changes another.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationRegistrationNS
{
  public class ApplicationRegistration
  {
    /// <summary>
    /// DefineItem設定用
    /// </summary>
    private DefineItem m_ThisItem;
    /// <summary>
    /// 項目：Name
    /// </summary>
    private DefineItem m_Name;
    /// <summary>
    /// 項目：ID
    /// </summary>
    private DefineItem m_ID;
    /// <summary>
    /// 項目：Node
    /// </summary>
    private DefineItem m_Node;
    /// <summary>
    /// 項目：Entry
    /// </summary>
    private DefineItem m_Entry;
    /// <summary>
    /// 項目：No
    /// </summary>
    private DefineItem m_No;
    /// <summary>
    /// 項目：FunctionVersion
    /// </summary>
    private FunctionVersion m_FunctionVersion;
    /// <summary>
    /// 項目：EntryShortCut
    /// </summary>
    private DefineItem m_EntryShortCut;

    /// <summary>
    /// The constructor sets nothing, so every property keeps its field's default value until a
    /// caller assigns it.
    /// </summary>
    public ApplicationRegistration()
    {
    }

    public DefineItem ThisItem
    {
      set { m_ThisItem = value; }
      get { return m_ThisItem; }
    }

    public DefineItem Name
    {
      set { m_Name = value; }
      get { return m_Name; }
    }

    public DefineItem ID
    {
      set { m_ID = value; }
      get { return m_ID; }
    }

    public DefineItem Node
    {
      set { m_Node = value; }
      get { return m_Node; }
    }

    public DefineItem Entry
    {
      set { m_Entry = value; }
      get { return m_Entry; }
    }

    public DefineItem No
    {
      set { m_No = value; }
      get { return m_No; }
    }

    /// <summary>
    /// Unlike the other members, this one is typed FunctionVersion, a nested structure, rather than
    /// a single DefineItem.
    /// </summary>
    public FunctionVersion FunctionVersion
    {
      set { m_FunctionVersion = value; }
      get { return m_FunctionVersion; }
    }

    public DefineItem EntryShortCut
    {
      set { m_EntryShortCut = value; }
      get { return m_EntryShortCut; }
    }
  }
}
