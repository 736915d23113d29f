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
}
