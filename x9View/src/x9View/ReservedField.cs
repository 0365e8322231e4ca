/*
 * Field whose constructor marks it as reserved through IsReserved.
 */
using x9View.Fields;

namespace x9View
{
	internal class ReservedField:Field
	{
		public ReservedField()
		{
			IsReserved = true;
		}
	}
}
