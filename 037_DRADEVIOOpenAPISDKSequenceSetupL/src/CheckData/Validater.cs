/*
 * Runs the shared library's parameter validation and rebuilds the error tree it returns as this
 * library's own ParameterError types, so Validate hands back only this library's types. A null
 * result from the base stays null.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData
{
    class Validater:DRADEVIO.OpenAPISDK.CommonLibrary.CheckData.Validater
    {
        public Validater()
        {
            
        }
      
        public  ParameterError Validate(object checkValue, object defineItem)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.CheckData.ParameterError errorOfBase = base.Validate(checkValue, defineItem);
            return Convert(errorOfBase);
        }

        /// <summary>
        /// Recursive copy. It copies the element name, then the error code, which the cast carries
        /// across by numeric value, so both code sets must use the same numbers. Then it converts
        /// each child, and it builds a child list only when the input has at least one child.
        /// </summary>
        private ParameterError Convert(DRADEVIO.OpenAPISDK.CommonLibrary.CheckData.ParameterError input)
        {
            if (input == null)
            {
                return null;
            }

            ParameterError result = new ParameterError();
            result.ElementName = input.ElementName;
            result.ErrorCode = (ParameterError.ErrorCodes)input.ErrorCode;

            if (input.ParameterErrorList != null && input.ParameterErrorList.Count > 0)
            {
                result.ParameterErrorList = new ParameterErrorList();

                foreach (DRADEVIO.OpenAPISDK.CommonLibrary.CheckData.ParameterError inputChild in input.ParameterErrorList.ParameterError)
                {
                    ParameterError resultChild = Convert(inputChild);
                    if(resultChild != null)
                        result.ParameterErrorList.Add(resultChild);
                }
            }
            return result;
        }
    }
}
