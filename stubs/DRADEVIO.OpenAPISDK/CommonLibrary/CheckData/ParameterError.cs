// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): one argument-check error (code, element, nested errors).
namespace DRADEVIO.OpenAPISDK.CommonLibrary.CheckData
{
    public class ParameterError
    {
        /// <summary>Same members in the same order as the sequence libraries' ParameterError.ErrorCodes.</summary>
        public enum ErrorCodes
        {
            DataVersionError,
            WsdlVersionError,
            NonWsdlElement,
            NonXmlElement,
            MaxError,
            MinError,
            Overflow,
            NoExist,
            LengthError,
            InvalidChar,
            MultiError,
            ArrayError,
            NumericFormatError,
            OperationNameUnmatch,
            UsingUnMatch,
            EssentialUnMatch,
            FractionDigitsOver,
            Unidentified,
        }

        public ParameterError()
        {
        }

        public ParameterError(ErrorCodes errorCode, string elementName, ParameterErrorList parameterErrorList)
        {
            ErrorCode = errorCode;
            ElementName = elementName;
            ParameterErrorList = parameterErrorList;
        }

        public ErrorCodes ErrorCode { get; set; }

        public string ElementName { get; set; }

        /// <summary>Errors one level down (MultiError, ArrayError); null for a single error.</summary>
        public ParameterErrorList ParameterErrorList { get; set; }
    }
}
