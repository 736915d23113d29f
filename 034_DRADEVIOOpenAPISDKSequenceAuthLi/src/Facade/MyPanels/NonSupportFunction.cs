// $Id$

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// Specifies the information of a Shortcut whose function is not supported.
    /// </summary>
    public class NonSupportFunction : ShortcutInfo
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public NonSupportFunction()
            : base(ShortcutType.NonSupportFunction)
        {
        }
    }
}
