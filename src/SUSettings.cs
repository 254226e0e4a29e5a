using System.Collections.Generic;

namespace Valsavo
{
	/// <summary>
	/// Display settings for Valsavo
	/// </summary>
    public class SUSettings
    {
		/// <summary>
		/// OLE Color used by Compare to indicate a formula
		/// is different
		/// </summary>
		public int CompareFillOLEColorFormula { get; set; }

		/// <summary>
		/// OLE Color used by Compare to indicate a value
		/// is different
		/// </summary>
		public int CompareFillOLEColorValue { get; set; }

		/// <summary>
		/// OLE Color used by Compare to indicate a number
		/// format is different
		/// </summary>
		public int CompareFillOLEColorNumberFormat { get; set; }


		/// <summary>
		/// OLE Color used by Compare to indicate a cell
		/// format is different
		/// </summary>
		public int CompareFillOLEColorCellFormat { get; set; }
    }

	public static class SUSettingsFactory
	{
		public static SUSettings LoadDefaultSettings()
		{
			return new SUSettings()
			{
				//formula = light pink
				CompareFillOLEColorFormula = 13551615,
				
				//values = light yellow
				CompareFillOLEColorValue = 10284031,
				
				//number format = very light green
				CompareFillOLEColorNumberFormat = 13561798,
				
				//cell format = light orange
				CompareFillOLEColorCellFormat = 10079487
			};
		}

		/// <summary>
		/// Gets a collection of name case properties
		/// </summary>
		public static NameCaseProperties GetDefaultNameCaseProperties()
		{
			NameCaseProperties p = new NameCaseProperties()
			{
				ProcessOnlyMixedCaps = true,
				SetChildOfToLower = true,
				ChildOfParticles = GetChildOfNameParticles(),
				MacExceptions = GetMacNameExceptions(),
				Suffixes = GetPostNominalLetters()
			};
			return p;
		}

		/// <summary>
		/// Gets a collection of post nominal letter terms
		/// </summary>
		private static List<string> GetPostNominalLetters()
		{
			List<string> postNominals = new List<string>
			{
				"2nd",
				"3rd",
				"4th",
				"5th",
				"(2nd)",
				"(3rd)",
				"(4th)",
				"(5th)",
				"(II)",
				"(III)",
				"(IV)",
				"(V)",
				"(VI)",
				"(VII)",
				"II",
				"III",
				"IV",
				"V",
				"VI",
				"VII",
				"ABC",
				"ABPP",
				"ABR",
				"ACA",
				"ACAS",
				"ACP",
				"AEM",
				"AIA",
				"AICP",
				"ALA",
				"ALC",
				"ALS",
				"AMD",
				"AMS",
				"APN",
				"APR",
				"ASA",
				"ASLA",
				"ATC",
				"BCA",
				"CAE",
				"CAS",
				"CBNE",
				"CBNT",
				"CBP",
				"CBRTE",
				"CBT",
				"CBTE",
				"CCDI",
				"CCIM",
				"CCMT",
				"CCP",
				"CD",
				"CEA",
				"CELA",
				"CEM",
				"CERA",
				"CET",
				"CFA",
				"CFE",
				"CFP",
				"CFPS",
				"CGAP",
				"CGFM",
				"CGFO",
				"CHA",
				"CHBA",
				"CHDM",
				"CHE",
				"CHI",
				"CHP",
				"CHRM",
				"CHSC",
				"CHSE",
				"CHSS",
				"CHt",
				"CIA",
				"CIPS",
				"CISA",
				"CISSP",
				"CLA",
				"CLSD",
				"CM",
				"CMA",
				"CMAS",
				"CMC",
				"CMP",
				"CMT",
				"CNM",
				"CNP",
				"CP",
				"CPA",
				"CPBE",
				"CPCU",
				"CPFA",
				"CPFO",
				"CPL",
				"CPLP",
				"CPM",
				"CPP",
				"CPRC",
				"CPT",
				"CPTP",
				"CRMA",
				"CRME",
				"CRNA",
				"CRO",
				"CRP",
				"CRT",
				"CRTT",
				"CSBE",
				"CSEP",
				"CSRE",
				"CSRTE",
				"CSTE",
				"CTBS",
				"CTO",
				"CTP",
				"CVA",
				"DC",
				"DDS",
				"DNP",
				"DO",
				"DRB",
				"DVM",
				"EA",
				"EI",
				"EIT",
				"ELS",
				"EMD",
				"EMT",
				"ENP",
				"FAAEM",
				"FAAN",
				"FACC",
				"FACD",
				"FAcEM",
				"FACOFP",
				"FACOG",
				"FACS",
				"FAIA",
				"FASHP",
				"FASLA",
				"FASPEN",
				"FCA",
				"FCAS",
				"FCELA",
				"FEC",
				"FIC",
				"FICF",
				"FNSS",
				"FPC",
				"FRM",
				"FSA",
				"FSDP",
				"FWS",
				"GIT",
				"GPHR",
				"GRI",
				"GRP",
				"IAEE",
				"LCMT",
				"LCSW",
				"LEED AP",
				"LM",
				"LMSW",
				"LMT",
				"LP",
				"LPN",
				"LSIT",
				"LVT",
				"M.D.",
				"MAAA",
				"MAI",
				"MD",
				"MLS",
				"MLT",
				"MNAE",
				"MT",
				"NBCCH",
				"NBCCH-PS",
				"NBCDCH",
				"NBCDCH-PS",
				"NBCFCH",
				"NBCFCH-PS",
				"NBCT",
				"NCARB",
				"NP",
				"NRAEMT",
				"NREMR",
				"NREMT",
				"NRP",
				"PA-C",
				"PCI",
				"PE",
				"PharmD",
				"PhD",
				"PHR",
				"PLS",
				"PMC",
				"PMP",
				"PP",
				"PRM",
				"PSP",
				"PT",
				"PTA",
				"QCSW",
				"RA",
				"RCP",
				"RLS",
				"RN",
				"RP",
				"RPA",
				"RPh",
				"RPL",
				"RRT",
				"RRT-ACCS",
				"RRT-NPS",
				"RRT-SDS",
				"RTRP",
				"RVT",
				"SE",
				"SECB",
				"SI",
				"SIIE",
				"SMIEEE",
				"SPHR",
				"SSCP",
				"USA",
				"USAF",
				"USCG",
				"USMC",
				"USN"
			};
			return postNominals;
		}

		private static List<string> GetChildOfNameParticles()
		{
			List<string> childofParticles = new List<string>
			{
				"al",
				"ap",
				"av",
				"af",
				"ben",
				"della",
				"delle",
				"da",
				"de",
				"di",
				"du",
				"del",
				"der",
				"dit",
				"el",
				"la",
				"le",
				"lo",
				"ter",
				"van",
				"von",
			};
			return childofParticles;
		}

		/// <summary>
		/// Names that start with 'Mac' but are not Mac prefix names
		/// </summary>
		private static List<string> GetMacNameExceptions()
		{
			List<string> mclist = new List<string>()
			{
				"Macevicius",
				"Machado",
				"Machar",
				"Machin",
				"Machlin",
				"Macias",
				"Maciulis",
				"Mackie",
				"Mackle",
				"Macklin",
				"Macquarie"
			};
			return mclist;
		}

	}
}
