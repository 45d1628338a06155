/*
 * Checks that Class1_Accessor reads, writes and invokes Class1's private members. Helpers run
 * inside an ASP.NET application domain and return plain arrays that the tests compare.
 */
using System;
using System.Web.Hosting;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Xunit;

public class Class1Test : MarshalByRefObject
{
    private static Class1Test Host()
    {
        // The result is a proxy; helpers called on it run in the new ASP.NET domain.
        return (Class1Test)ApplicationHost.CreateApplicationHost(typeof(Class1Test), "/", AppDomain.CurrentDomain.BaseDirectory + "/..");
    }

    [Fact]
    public void InitializeReachesTheAttachedObject()
    {
        // Only the first instance was initialized; the untouched second instance keeps a null
        // Name.
        Xunit.Assert.Equal(new string[] { "Class1", null }, Host().AttachAndInitialize());
    }

    [Fact]
    public void NameReachesTheWrappedObject()
    {
        Xunit.Assert.Equal(new object[] { "set", true }, Host().WrapAndSetName());
    }

    [Fact]
    public void AccessorFailsOutsideTheHost()
    {
        // Outside the hosted domain the accessor's static setup is expected to throw
        // ArgumentNullException.
        Exception inner = Xunit.Assert.Throws<TypeInitializationException>(() => Class1_Accessor.ShadowedType).InnerException;
        Xunit.Assert.IsType<ArgumentNullException>(inner);
    }

    internal string[] AttachAndInitialize()
    {
        Class1 other = new Class1();
        Class1_Accessor accessor = Class1_Accessor.AttachShadow(new Class1());
        accessor.Initialize();
        return new string[] { accessor.Name, Class1_Accessor.AttachShadow(other).Name };
    }

    internal object[] WrapAndSetName()
    {
        Class1 obj = new Class1();
        new Class1_Accessor(new PrivateObject(obj, Class1_Accessor.ShadowedType)).Name = "set";
        // A fresh accessor on obj reads "set", so both accessors reach obj's own field.
        return new object[] { Class1_Accessor.AttachShadow(obj).Name, Class1_Accessor.ShadowedType.ReferencedType == typeof(Class1) };
    }
}
