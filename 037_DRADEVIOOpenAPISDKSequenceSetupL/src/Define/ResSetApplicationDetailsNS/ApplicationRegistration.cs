/*
 * Holds two DefineItem values, ThisItem and No, for the ResSetApplicationDetailsNS definitions;
 * the properties store and return the references exactly as given, with no checks or copying.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetApplicationDetailsNS
{
    public class ApplicationRegistration
    { 
    
     #region private members

      /// <summary>
      /// ApRPAqǗԍԍ
      /// <br />ApRPAqǗԍԍ</summary>
      private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

			/// <summary>
			/// ApplicationRegistrationB
			/// <br />ApplicationRegistrationB</summary>
			private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_No;

	#endregion

    #region constructor

    /// <summary>
    /// Nothing is created here, so both ThisItem and No are null until assigned.
    /// </summary>
    public ApplicationRegistration()
    {
    }

		#endregion

    #region public properties

   	/// <summary>ApRPAqǗԍ</summary>
    public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
    {
      get { return m_ThisItem; }
      set { m_ThisItem = value; }
    }
            
    /// <summary>ApplicationRegistration</summary>
    public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem No
    {
        get { return m_No; }
        set { m_No = value; }
    }

	#endregion
    }
}
