namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum PrintAuth
	{
		System = 1,
		AuditorsPrint = 2,
		SecretPrint = 3,
		DisablePrint = 4,
		ApprovalPrint = 5,
		Allowed = 6,
		Black = 7,
		FollowRole = 8,
		Negative = 9,
		Print = 10,
		SelfPrint = 11,
		Subsidy = 12,
		Unknown = 13,
		双面黑白 = 14,
		只能单面 = 15,
		只能双面 = 16,
		灵活选择 = 17,
		限高质量 = 18,
		Default = System,
		SysConfig = System,
		FollowTheSystem = System,
		Audit = AuditorsPrint,
		Secret = SecretPrint,
		Permit = Allowed
	}
}
