using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

/// <summary>
/// Defines the application button (AppButton) register.
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS {
/// <summary>
/// Application button definition with a Name item besides ThisItem. Both start null and are not
/// checked when set.
/// </summary>
public class AppButton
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
