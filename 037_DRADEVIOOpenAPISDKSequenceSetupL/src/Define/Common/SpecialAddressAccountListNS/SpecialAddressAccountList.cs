/*
 * Holds a special-address account list node: ThisItem for the node, an ArraySize DefineItem, and a
 * single SpecialAddressAccount child. Each property stores the reference it is given, starts null,
 * and is not checked against the others.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SpecialAddressAccountListNS {
public class SpecialAddressAccountList
{
    private DefineItem m_ThisItem;
    /// <summary>
    /// ThisItem Constructor
    /// </summary>
    public DefineItem ThisItem
    {
        get
        {
            return this.m_ThisItem;
        }
        set
        {
            this.m_ThisItem = value;
        }
    }

    private DefineItem m_ArraySize;
    /// <summary>
    /// ArraySize Constructor
    /// </summary>
    public DefineItem ArraySize
    {
        get
        {
            return this.m_ArraySize;
        }
        set
        {
            this.m_ArraySize = value;
        }
    }

    /// <summary>
    /// Only one SpecialAddressAccount can be held here, and assigning one replaces the previous
    /// reference.
    /// </summary>
    private SpecialAddressAccount m_SpecialAddressAccount;
    /// <summary>
    /// SpecialAddressAccount Constructor
    /// </summary>
    public SpecialAddressAccount SpecialAddressAccount
    {
        get
        {
            return this.m_SpecialAddressAccount;
        }
        set
        {
            this.m_SpecialAddressAccount = value;
        }
    }
}}
