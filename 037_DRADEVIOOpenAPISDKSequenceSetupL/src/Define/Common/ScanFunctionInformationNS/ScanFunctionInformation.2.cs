using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Holds MIN and MAX as two independent items with plain setters. Assigning one leaves the
    /// other unchanged.
    /// </summary>
    public class Top
    {        
        private DefineItem m_ThisItem; 
	    private DefineItem m_MIN; 
 	    private DefineItem m_MAX; 
 

	    public DefineItem ThisItem
	    {
		    get { return m_ThisItem;  }
		    set { m_ThisItem = value;  }
	    }
	    public DefineItem MIN
	    {
		    get { return m_MIN;  }
		    set { m_MIN = value;  }
	    }
	    public DefineItem MAX
	    {
		    get { return m_MAX;  }
		    set { m_MAX = value;  }
	    }
    }

    /// <summary>
    /// Groups an EnableList and a SignatureTypeList under the node's own item. Both are null until
    /// assigned.
    /// </summary>
    public class SignatureList
    {        
        private DefineItem m_ThisItem; 
	    private EnableList m_EnableList; 
 	    private SignatureTypeList m_SignatureTypeList; 
 

	    public DefineItem ThisItem
	    {
		    get { return m_ThisItem;  }
		    set { m_ThisItem = value;  }
	    }
	    public EnableList EnableList
	    {
		    get { return m_EnableList;  }
		    set { m_EnableList = value;  }
	    }
	    public SignatureTypeList SignatureTypeList
	    {
		    get { return m_SignatureTypeList;  }
		    set { m_SignatureTypeList = value;  }
	    }
    }
    /// <summary>
    /// A single Value item beside the node's own item.
    /// </summary>
    public class Sharpness
    {        
        private DefineItem m_ThisItem; 
	    private DefineItem m_Value; 
 

	    public DefineItem ThisItem
	    {
		    get { return m_ThisItem;  }
		    set { m_ThisItem = value;  }
	    }
	    public DefineItem Value
	    {
		    get { return m_Value;  }
		    set { m_Value = value;  }
	    }
    }
    /// <summary>
    /// ArraySize and MixedOriginal are stored as separate items. The class does not tie one to the
    /// other.
    /// </summary>
    public class MixedOriginalList
    {        
        private DefineItem m_ThisItem; 
	    private DefineItem m_ArraySize; 
 	    private DefineItem m_MixedOriginal; 
 

	    public DefineItem ThisItem
	    {
		    get { return m_ThisItem;  }
		    set { m_ThisItem = value;  }
	    }
	    public DefineItem ArraySize
	    {
		    get { return m_ArraySize;  }
		    set { m_ArraySize = value;  }
	    }
	    public DefineItem MixedOriginal
	    {
		    get { return m_MixedOriginal;  }
		    set { m_MixedOriginal = value;  }
	    }
    }
}
