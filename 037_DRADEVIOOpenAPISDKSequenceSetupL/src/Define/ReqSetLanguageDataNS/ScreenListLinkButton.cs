using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS {
/// <summary>
/// Defines the link button to allow the screen to change.
/// </summary>
public class ScreenListLinkButton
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
/// ID and Name are separate items, so nothing here ties a name to a particular ID.
/// </summary>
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

private DefineItem m_Name;
/// <summary>
/// Name Constructor
/// </summary>
public DefineItem Name
{
get
{
return this.m_Name;
}
set
{
this.m_Name = value;
}
}
}}
