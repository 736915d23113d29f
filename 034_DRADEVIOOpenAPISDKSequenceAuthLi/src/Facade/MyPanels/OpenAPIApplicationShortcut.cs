// $Id$

using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// Specifies the information of Shortcut that can use "OpenAPI application" function.
    /// </summary>
    public class OpenAPIApplicationShortcut : ShortcutInfo
    {
        // Application registration name.
        private string m_ApplicationRegistrationName;

        /// <summary>
        /// Constructor.
        /// </summary>
        public OpenAPIApplicationShortcut()
            : this("OpenAPIApplication")
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="applicationRegistrationName">Application Registration Name.</param>
        public OpenAPIApplicationShortcut(string applicationRegistrationName)
            : base(ShortcutType.OpenAPIApplication)
        {
            // The name is stored as given, null included. The parameterless constructor uses the
            // literal "OpenAPIApplication".
            m_ApplicationRegistrationName = applicationRegistrationName;
        }

        /// <summary>
        /// Converts to ShortCut object.
        /// </summary>
        /// <returns>Converted ShortCut object.</returns>
        public override ShortCut ToShortCut()
        {
            // Both nested elements are always created, so the registration element is sent even
            // when the name is null or empty.
            ShortCut shortCut = base.ToShortCut();
            shortCut.OpenAPIApplication = new OpenAPIApplication();
            shortCut.OpenAPIApplication.OpenAPIApplicationRegistration = new OpenAPIApplicationRegistration();
            shortCut.OpenAPIApplication.OpenAPIApplicationRegistration.Name = m_ApplicationRegistrationName;
            return shortCut;
        }

        /// <summary>
        /// Parse the ShortCut object and store the target values to the member variables.
        /// </summary>
        /// <param name="source">The source to set values to this object.</param>
        public override void Parse(ShortCut source)
        {
            // Check whether source is null.
            if (source == null)
            {
                // Thrown before base.Parse, so a null source leaves this object unchanged.
                throw new ArgumentNullException("source");
            }
            
            // Store the values to the member values.
            base.Parse(source);
            // Both levels are checked, and if either is missing the current name stays. A present
            // registration with a null Name does set the name to null.
            if (source.OpenAPIApplication != null && source.OpenAPIApplication.OpenAPIApplicationRegistration != null)
            {
                m_ApplicationRegistrationName = source.OpenAPIApplication.OpenAPIApplicationRegistration.Name;
            }
        }
        
        #region Public Properties

        /// <summary>
        /// Gets and sets the application registration name.
        /// </summary>
        public string ApplicationRegistrationName
        {
            // No validation here: null or empty names reach ToShortCut unchanged.
            set { m_ApplicationRegistrationName = value; }
            get { return m_ApplicationRegistrationName; }
        }

        #endregion
    }
}
