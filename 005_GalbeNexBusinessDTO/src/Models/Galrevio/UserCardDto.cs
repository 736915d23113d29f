/*
 * Carries only the card number string used for a card login.
 */
namespace GalbeNex.Business.DTO.Models.Galrevio
{
    /// <summary>
    /// 刷卡登录卡号
    /// </summary>
    public class UserCardDto
    {
        public string CardNo { get; set; }
    }
}
