using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library{

    /// <summary>
    /// This is responsible for instance object.
    /// </summary>
    public class Instance{

	/// <summary>
	/// Constructor
	/// </summary>
	public Instance(){}

	/// <summary>
	/// Create object instance.
	/// </summary>
	/// <param name="name">Type name.</param>
	/// <returns>Instance. Return "null" when failed to create it.</returns>
	public Object Create(string name){

	    try{

		Type type;
		// Without an assembly-qualified name, only this assembly and mscorlib are searched.
		type = System.Type.GetType(name);

		if(type == null){
		    return null;
		}

		// Calls the public parameterless constructor; a type without one throws, which the catch
		// turns into null.
		return type.InvokeMember(null,
                                         System.Reflection.BindingFlags.CreateInstance, 
                                         null, 
                                         null, 
                                         null); 

	    }catch{
		return null;
	    }
	}

	/// <summary>
	/// Separate instance object.
	/// </summary>
	/// <param name="obj">Instance object.</param>
	/// <returns>converted instance. Return "null" when failed to convert it.</returns>
	public Object[] Separate(Object obj){

	    if(obj == null){
		return null;
	    }

	    if(!obj.GetType().IsArray){
		return null;
	    }

	    // string[] and other reference-type arrays pass this cast, but value-type arrays such as
	    // int[] throw InvalidCastException here.
	    return (Object[])obj;

	}

    }

}
