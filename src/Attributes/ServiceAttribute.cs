/*
 * Attribute pairing a nullable service lifetime with an Optional flag; each constructor sets only
 * the values it takes, so Optional defaults to false and the lifetime to null.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Eltavo.Miscellaneous.Attributes;

public class ServiceAttribute : System.Attribute
{
    /// <include file="CodeDocs/ServiceAttribute.xml" path='docs/members[@name="ServiceAttribute_opt"]/Optional/*'/>
    public bool Optional { get; set; }
    /// <summary>
    /// Null means no lifetime was passed to the constructor.
    /// </summary>
    public ServiceLifetime? ServiceLifetime { get; set; }

    public ServiceAttribute()
    {
    }
    
    public ServiceAttribute(ServiceLifetime lifetime)
    {
        ServiceLifetime = lifetime;
    }
    
    /// <include file="CodeDocs/ServiceAttribute.xml" path='docs/members[@name="ServiceAttribute_opt"]/Optional/*'/>
    public ServiceAttribute(bool optional) : this()
    {
        Optional = optional;
    }
    
    /// <summary>
    /// Sets both values directly without chaining, which matches the other overloads because the
    /// parameterless constructor does nothing.
    /// </summary>
    public ServiceAttribute(ServiceLifetime lifetime, bool optional)
    {
        ServiceLifetime = lifetime;
        Optional = optional;
    }
}
