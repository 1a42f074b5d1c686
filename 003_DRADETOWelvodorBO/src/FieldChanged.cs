namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// FieldChangedEventHandler
	//----------------------------------------------------------------------
	public delegate void FieldChangedEventHandler(object sender, FieldChangedEventArgs e);
}
