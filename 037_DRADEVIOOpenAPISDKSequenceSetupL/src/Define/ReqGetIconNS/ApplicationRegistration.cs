/*
 * Holds an application registration node for the icon request as three DefineItem references:
 * ThisItem, No and ID. Each is plainly stored and null until set, and No and ID are never checked
 * against each other.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS {
public class ApplicationRegistration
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

private DefineItem m_No;
/// <summary>
/// No Constructor
/// </summary>
public DefineItem No
{
get
{
return this.m_No;
}
set
{
this.m_No = value;
}
}

private DefineItem m_ID;
/// <summary>
/// ID Constructor
/// </summary>
public DefineItem ID
{
get
{
return this.m_ID;
}
set
{
this.m_ID = value;
}
}
}}
