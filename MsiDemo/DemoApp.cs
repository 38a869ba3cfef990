/*
 * Console entry point that prints phrases from two library objects, sets values on one of them,
 * prints that object's phrase again, then waits for Enter before exiting.
 */
namespace MsiDemo
{
	using System;

	class DemoApp
	{
		[STAThread]
		static void Main(string[] args)
		{
			LibClass TestObjParent = new LibClass();
			LibClass TestObjChild = new LibClassChild();

			Console.WriteLine("This is the application.");
			Console.WriteLine("Please, try to enjoy it's beauty.");
			Console.WriteLine();
			Console.WriteLine("Here is our object's output by default:");
			Console.WriteLine(TestObjParent.BuildAPhrase());
			Console.WriteLine(TestObjChild.BuildAPhrase());

			// Only the parent object is changed and printed again below; the child object is not
			// reprinted after this point.
			TestObjParent.TheFirstInt = 23;
			TestObjParent.TheSecondInt = 15;
			TestObjParent.AString = "Labrador";

			Console.WriteLine();
			Console.WriteLine("Now, after it has been changed:");
			Console.WriteLine(TestObjParent.BuildAPhrase());
			Console.WriteLine();

			Console.WriteLine("Hit 'Enter' to exit...");
			Console.ReadLine();
		}
	}
}
