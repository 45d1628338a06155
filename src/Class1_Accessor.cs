using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Web.Compilation;


[ShadowingAttribute("Class1")]
public class Class1_Accessor : BaseShadow
{
    
    protected static PrivateType m_privateType;
    
    /// <summary>
    /// BuildManager.GetType with false returns null instead of throwing when Class1 is not compiled
    /// into the site.
    /// </summary>
    static Class1_Accessor()
    {
        // Initialize the PrivateType with reference to the WebType name.
        m_privateType = new PrivateType(BuildManager.GetType("Class1", false));
    }
    
    // Construct the accessor from a PrivateObject wrapping the WebType instance.
    public Class1_Accessor(PrivateObject a) : 
            base(a)
    {
    }
    
    public static PrivateType ShadowedType
    {
        get
        {
            return m_privateType;
        }
    }
    
    public static Class1_Accessor AttachShadow(object a)
    {
        // Wraps an existing instance so calls reach that object's state rather than a new one.
        return new Class1_Accessor(new PrivateObject(a, m_privateType));
    }
    
    /// <summary>
    /// Shadow of method void Initialize()
    /// </summary>
    [ShadowingAttribute("Initialize@0")]
    public void Initialize()
    {
        // The empty type array selects the parameterless overload; without it the lookup could
        // match a different Initialize.
        m_privateObject.Invoke("Initialize", new Type[0], new object[0]);
    }
    
    /// <summary>
    /// Shadow of field string Name
    /// </summary>
    [ShadowingAttribute("Name")]
    public string Name
    {
        get
        {
            // The cast fails if the field holds a non-string value.
            return ((string)(m_privateObject.GetField("Name")));
        }
        set
        {
            m_privateObject.SetField("Name", value);
        }
    }
}
