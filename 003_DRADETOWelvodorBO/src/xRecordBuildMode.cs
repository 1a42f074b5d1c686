namespace DRADETO.Welvodor.BO
{
	// record build
    public enum xRecordBuildMode {None, Edit, Load}
}
