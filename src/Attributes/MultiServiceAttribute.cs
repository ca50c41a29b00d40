/*
 * Attribute holding an optional service lifetime; the parameterless constructor leaves it null, so
 * an unset lifetime can be told apart from one given explicitly.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Eltavo.Miscellaneous.Attributes;

/// <include file="CodeDocs/MultiServiceAttribute.xml" path='docs/members[@name="MultiServiceAttribute"]/MultiService/*'/>
public class MultiServiceAttribute : System.Attribute
{
    public MultiServiceAttribute()
    {
    }

    public MultiServiceAttribute(ServiceLifetime lifetime)
    {
        ServiceLifetime = lifetime;
    }
    
    public ServiceLifetime? ServiceLifetime { get; set; }
}
