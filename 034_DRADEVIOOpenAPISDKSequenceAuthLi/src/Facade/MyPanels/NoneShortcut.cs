// $Id$

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// Specifies that no Shortcut is assigned.
    /// </summary>
    public class NoneShortcut : ShortcutInfo
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public NoneShortcut()
            : base(ShortcutType.None)
        {
        }
    }
}
