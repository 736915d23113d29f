// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the entered values of a screen, by control ID; read from the device's &lt;InputControlValue ID="…"&gt; elements.
using System.Collections.Generic;
using System.Xml;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    public class InputControlValueList : IFacadeXmlReadable
    {
        private readonly List<InputControlValue> m_Values = new List<InputControlValue>();

        public int Count { get { return m_Values.Count; } }

        /// <summary>The value of the control with this ID; KeyNotFoundException when the screen had no such control.</summary>
        public InputControlValue this[string id]
        {
            get
            {
                foreach (InputControlValue v in m_Values)
                    if (v.ID == id) return v;
                throw new KeyNotFoundException("No input control " + id + ".");
            }
        }

        public void Add(InputControlValue value)
        {
            m_Values.Add(value);
        }

        public void ReadXml(XmlElement element)
        {
            m_Values.Clear();
            foreach (XmlNode n in element.ChildNodes)
            {
                XmlElement e = n as XmlElement;
                if (e != null)
                    m_Values.Add(new InputControlValue { ID = e.GetAttribute("ID"), Value = e.InnerText });
            }
        }
    }
}
