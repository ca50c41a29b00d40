/*
 * Marker attribute with no members; its presence on a type is all it carries.
 */
namespace Eltavo.Miscellaneous.Attributes;

public class HostedServiceAttribute : System.Attribute
{
}
