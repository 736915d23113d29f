/*
 * Holds the print-limit tree: a ThisItem DefineItem plus Total, Color and Monochrome sub-objects,
 * all assigned from outside. ServerDownCounterLimitSetting nests one of these as its
 * PrintLimitation.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintLimitationNS
{
    public class PrintLimitation
    {        
        private DefineItem m_ThisItem; 
	    /// <summary>
	    /// Total, Color and Monochrome start at their defaults because nothing here creates them.
	    /// </summary>
	    private Total m_Total; 
 	    private Color m_Color; 
 	    private Monochrome m_Monochrome; 
 

	    public DefineItem ThisItem
	    {
		    get { return m_ThisItem;  }
		    set { m_ThisItem = value;  }
	    }
	    public Total Total
	    {
		    get { return m_Total;  }
		    set { m_Total = value;  }
	    }
	    public Color Color
	    {
		    get { return m_Color;  }
		    set { m_Color = value;  }
	    }
	    public Monochrome Monochrome
	    {
		    get { return m_Monochrome;  }
		    set { m_Monochrome = value;  }
	    }
    }
}
