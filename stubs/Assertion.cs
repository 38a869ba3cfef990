// Stand-in for NUnit 2.0's Assertion class, which no served NUnit holds any more; it hands on to NUnit 2.6's Assert.
namespace NUnit.Framework
{
	/// <summary>
	/// NUnit 2.0's assertions that the tests call, checked by NUnit 2.6
	/// </summary>
	public class Assertion
	{
		/// <summary>
		/// Fails with the message unless expected equals actual
		/// </summary>
		public static void AssertEquals(string message, object expected, object actual)
		{
			Assert.AreEqual(expected, actual, message);
		}
	}
}
