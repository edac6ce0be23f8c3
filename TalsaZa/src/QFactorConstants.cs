namespace TalsaZa
{
	// Summary:
	//     A QFactorConstants enumerated constant specifying Quantizing Factor values.
	public enum QFactorConstants
	{
		QFACTOR_RALNEZO_0,
		QFACTOR_RALNEZO_1,
		QFACTOR_PQ1 = -1,
		QFACTOR_PQ2 = -2,
		QFACTOR_QFS = -3,
		QFACTOR_QMS = -4,
		QFACTOR_QS = -5,
		QFACTOR_SQS = -6,
		QFACTOR_SQT = -7,
		QFACTOR_MCQ = -8,
		QFACTOR_MC = -9
	}
}
