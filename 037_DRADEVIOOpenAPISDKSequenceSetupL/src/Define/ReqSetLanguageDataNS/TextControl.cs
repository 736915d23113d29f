/*
 * Holds the element's own DefineItem and a Value item, both null until set, behind plain
 * properties.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS {
public class TextControl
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

/// <summary>
/// Value is the lone content item; there is no size item or nested object here.
/// </summary>
private DefineItem m_Value;
/// <summary>
/// Value Constructor
/// </summary>
public DefineItem Value
{
get
{
return this.m_Value;
}
set
{
this.m_Value = value;
}
}
}
}
