/*
 * Declares an empty class visible only inside its own assembly, with no state or behaviour.
 */
namespace NewLife.Model
{
    internal class IServiceContainer
    {
    }
}
