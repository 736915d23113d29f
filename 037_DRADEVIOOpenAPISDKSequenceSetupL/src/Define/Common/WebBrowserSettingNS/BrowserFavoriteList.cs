/*
 * Carries a favourites list as an ArraySize DefineItem plus one BrowserFavoriteDetail object, next
 * to ThisItem. The accessors do no counting or checking, so keeping the size consistent with the
 * detail is left to the caller.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
  public class BrowserFavoriteList
  {
    /// <summary>
    /// DefineItem設定用
    /// </summary>
    private DefineItem m_ThisItem;
    /// <summary>
    /// 項目：ArraySize
    /// </summary>
    private DefineItem m_ArraySize;
    /// <summary>
    /// 項目：BrowserFavoriteDetail
    /// </summary>
    private BrowserFavoriteDetail m_BrowserFavoriteDetail;

    public BrowserFavoriteList()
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
    /// A single nested object, not a collection; a new assignment overwrites the previous
    /// reference.
    /// </summary>
    public BrowserFavoriteDetail BrowserFavoriteDetail
    {
      set { m_BrowserFavoriteDetail = value; }
      get { return m_BrowserFavoriteDetail; }
    }
  }
}
