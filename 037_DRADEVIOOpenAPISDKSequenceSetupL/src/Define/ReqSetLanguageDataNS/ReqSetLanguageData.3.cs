using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS {
/// <summary>
/// Defines the search character string requesting a list button.
/// </summary>
public class SearchStringControl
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
/// The list button definition is held directly as one reference, one per search string control.
/// </summary>
private ListButton m_ListButton;
/// <summary>
/// ListButton Constructor
/// </summary>
public ListButton ListButton
{
get
{
return this.m_ListButton;
}
set
{
this.m_ListButton = value;
}
}
}
/// <summary>
/// Text control definition. ThisItem describes the control element and Value is its single value
/// item; both may stay null.
/// </summary>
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
