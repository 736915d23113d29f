// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): a list of argument-check errors.
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.CheckData
{
    public class ParameterErrorList
    {
        private ParameterError[] m_ParameterError = new ParameterError[0];

        public ParameterError[] ParameterError
        {
            get { return m_ParameterError; }
            set { m_ParameterError = value ?? new ParameterError[0]; }
        }

        public int Count
        {
            get { return m_ParameterError.Length; }
        }

        public int Add(ParameterError error)
        {
            Array.Resize(ref m_ParameterError, m_ParameterError.Length + 1);
            m_ParameterError[m_ParameterError.Length - 1] = error;
            return m_ParameterError.Length - 1;
        }
    }
}
