/*
 * Holds a supported signature-type list as a count and a set of entries, each a
 * CheckData.DefineItem. The item's own ThisItem sits alongside them. All three are plain get/set
 * properties over private fields.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{

  public class SignatureTypeList
  {
    /// <summary>
    /// この項目
    /// </summary>
    public CheckData.DefineItem ThisItem
    {
      get
      {
        return m_ThisItem;
      }

      set
      {
        m_ThisItem = value;
      }

    }

    /// <summary>
    /// 最大数
    /// </summary>
    public CheckData.DefineItem ArraySize
    {
      // The class does not tie ArraySize to the entries in SignatureType. Whatever fills this
      // object must keep the count and the entries consistent, because readers go by ArraySize.
      get
      {
        return m_ArraySize;
      }

      set
      {
        m_ArraySize = value;
      }

    }

    /// <summary>
    /// 署名種別
    /// </summary>
    public CheckData.DefineItem SignatureType
    {
      // The setter accepts any value. Whether a given type is supported is not checked here; that
      // check is made elsewhere.
      get
      {
        return m_SignatureType;
      }

      set
      {
        m_SignatureType = value;
      }

    }

    /// <summary>
    /// この項目
    /// </summary>
    private CheckData.DefineItem m_ThisItem;

    // 配列数（この値が実体を表します）
    // 内容はEnumerationList.SignatureTypeの配列が返されます。
    /// <summary>
    /// 最大数
    /// </summary>
    private CheckData.DefineItem m_ArraySize;

    // 指定なし以外の値がサポート対象となります。
    // サポートの確認はSignatureTypeSupportedにて行ってください。
    /// <summary>
    /// 署名種別
    /// </summary>
    private CheckData.DefineItem m_SignatureType;

  }
}
