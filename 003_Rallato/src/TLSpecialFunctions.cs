// A namespace that DatabaseFuncs.5.cs imports but takes nothing from.
namespace TLSpecialFunctions
{
}
