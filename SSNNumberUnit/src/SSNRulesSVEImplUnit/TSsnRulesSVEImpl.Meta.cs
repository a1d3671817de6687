namespace SSNRulesSVEImplUnit
{
	using Borland.Delphi;

	public partial class TSsnRulesSVEImpl
	{
		/// <summary>The class reference of TSsnRulesSVEImpl.</summary>
		public class Meta : _TObjectAbstractClass
		{
			public Meta()
			{
				FInstanceTypeHandle = typeof(TSsnRulesSVEImpl).TypeHandle;
			}
		}

		/// <summary>ConvertSsn2To1's local that IsPersonLongerThan100 reads.</summary>
		internal struct ConvertSsn2To1Locals
		{
			public ShortString SsnStr;
		}
	}
}
