// A namespace that DatabaseFuncs.PlansAndResults.cs imports but takes nothing from.
namespace TLSpecialFunctions
{
}
