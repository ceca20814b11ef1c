namespace BribeRen.Data.Database
{
	/// <summary>
	/// The kinds of objects the database keeps. Diagnoses, TCM diagnoses and lab reports belong to
	/// the current patient.
	/// </summary>
	public enum DatabaseObjectTypeEnum
	{
		Patient,
		Goa,
		Herb,
		Invoice,
		TcmRecipeTemplate,
		Appointment,
		Diagnose,
		TcmDiagnose,
		Labor
	}
}
