/*
 * Three int catalogs, each numbered one to four: annual commission percentage kinds, commission
 * ranges and commission types.
 */
namespace Pritelor.Suite.Core.Operations
{
	public enum ComissionAnualType : int
	{
		EstablishedPct = 1,
		RegionalPct = 2,
		AccountPct = 3,
		AreaPct = 4
	};

	public enum ComissionRange : int
	{
		Monthly = 1,
		Anual = 2,
		CustomerSatisfaction = 3,
		JobMeasure = 4
	};

	public enum ComissionType : int
	{
		CommercialMonthly	= 1,
		CommercialAnual		= 2,
		Trimestral			= 3,
		Anual				= 4
	};
}
