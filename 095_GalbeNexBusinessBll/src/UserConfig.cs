/*
 * Defines a public class with no state and only a parameterless constructor.
 */
namespace GalbeNex.Business.Bll
{
    public class UserConfig
    {
        public UserConfig() { }
    }
}
