/*
 * Lets an item be filtered by a parameter string and a FilterKind, and signal a change of its
 * filtered state through RaiseIsFiltered.
 */
namespace SafePLC.Core.Interfaces
{
	internal interface IFilterable
	{
		bool IsFiltered
		{
			get;
			set;
		}

		string FilterParameter
		{
			get;
		}

		FilterKind FilterKind
		{
			get;
		}

		void RaiseIsFiltered();
	}
}
