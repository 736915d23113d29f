namespace GARVAREN.Entity
{
    /// <summary>
    /// 终端品牌
    /// </summary>
    public enum Brand
    {
        OtherBrand = 0,
        Dradevio = 1
    }
}
