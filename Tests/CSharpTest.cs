/*
 * NUnit tests for LibClass and LibClassChild that check starting property values, values set
 * through the properties, the text BuildAPhrase returns, the exception from a null reference, and
 * the console output of the assembly's entry point. Tests share no state, and SetUp and TearDown
 * do nothing.
 */
using System;
using MsiDemo;
using System.Diagnostics;
using System.IO;

using NUnit.Framework;


namespace Tests
{
	[TestFixture]
	public class CSharpTest
	{
		[SetUp]
		public void SetUp()
		{
		}
        
		[TearDown]
		public void TearDown()
		{
		}
		[Test]
		public void TestDefaultLib()
		{
			LibClass theClass = new LibClass();
			Assertion.AssertEquals("Bad Initialization", 1, theClass.TheFirstInt);
			Assertion.AssertEquals("Bad Initialization", 2, theClass.TheSecondInt);
			Assertion.AssertEquals("Bad Initialization", "Hello", theClass.AString);
			Trace.WriteLine(theClass.BuildAPhrase());

		}
        [Test]
        public void TestCustomLIb()
        {
            LibClass theClass = new LibClass();
            theClass.TheFirstInt = 8;
            theClass.TheSecondInt = 4;
            theClass.AString = "Scary";
            Assertion.AssertEquals("Bad Initialization", 8, theClass.TheFirstInt);
            Assertion.AssertEquals("Bad Initialization", 4, theClass.TheSecondInt);
            Assertion.AssertEquals("Bad Initialization", "Scary", theClass.AString);
            Trace.WriteLine(theClass.BuildAPhrase());
            // The expected phrase multiplies the two ints, so 8 * 4 gives 32.
            Assertion.AssertEquals("Bad phrase", "LibClass: 8 * 4 = 32 and the secret word or phrase is: Scary", theClass.BuildAPhrase());

        }
		[Test]
		[ExpectedException(typeof(NullReferenceException))]
		public void NullLib()
		{
			LibClass theClass = null;
			// Setting a property through a null variable throws NullReferenceException, which the
			// ExpectedException attribute counts as a pass.
			theClass.TheFirstInt = 7;
		}
		[Test]
		public void TestChildCode()
		{
			LibClass theClass = new LibClassChild();
			Assertion.AssertEquals("Bad Initialization", 5, theClass.TheFirstInt);
			Assertion.AssertEquals("Bad Initialization", 9, theClass.TheSecondInt);
			Assertion.AssertEquals("Bad Initialization", "Goodbye", theClass.AString);
			Trace.WriteLine(theClass.BuildAPhrase());
			// Though the variable is typed LibClass, the expected text names the child and adds
			// the ints: 5 + 9 = 14.
			Assertion.AssertEquals("Bad phrase", "LibClassChild: 5 + 9 = 14 and the secret word or phrase is: Goodbye", theClass.BuildAPhrase());

		}
		[Test]
		public void TestProgram()
		{
			// Runs DemoApp as the program is started, with no input for its closing ReadLine.
			TextReader oldIn = Console.In;
			TextWriter oldOut = Console.Out;
			StringWriter output = new StringWriter();
			Console.SetIn(new StringReader(""));
			Console.SetOut(output);
			// The entry point is static, so the target is null; an empty string array stands for
			// no command-line arguments.
			typeof(LibClass).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
			Console.SetIn(oldIn);
			Console.SetOut(oldOut);
			// IndexOf only requires the phrase (23 * 15 = 345) somewhere in the captured output.
			Assertion.AssertEquals("Bad program output", true, output.ToString().IndexOf("LibClass: 23 * 15 = 345 and the secret word or phrase is: Labrador") >= 0);
		}
	}
}
