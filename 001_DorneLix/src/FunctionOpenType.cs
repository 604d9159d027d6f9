namespace DorneLix
{
	/// <summary>
	/// Function config ids looked up directly in function_config_. The line-up is the id
	/// IsFuncOpen(FunctionID.LINEUP) checks before the line-up opens.
	/// </summary>
	public enum FunctionOpenType
	{
		FunctionOpenType_LineUp = (int)table.FunctionID.LINEUP,
	}
}
