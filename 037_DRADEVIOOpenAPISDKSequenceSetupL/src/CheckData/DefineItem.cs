/*
 * Gives this library its own DefineItem type, a subclass that only forwards name, ItemType and
 * KDMSType to the common base.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData
{
    /// <summary>
    /// 定数値を定義したクラス
    /// </summary>
    public class DefineItem : DRADEVIO.OpenAPISDK.CommonLibrary.CheckData.DefineItem
    {
        public DefineItem()
        { 
        }

        public DefineItem(string name, ItemType itemType, KDMSType kdmsType) : base(name, itemType, kdmsType)
        {
        }
    }
}
