/*
 * Checks the logging helpers by capturing what they write through Debug, whose Log goes to
 * standard output and whose LogWarning and LogError go to standard error. Tests that change the
 * shared static debug level or Application.isPlaying restore them in finally blocks, so later
 * tests see the defaults.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GarbeRio.Server.Messages.Data;
using UnityEngine;
using Xunit;

namespace GarbeRio.Tests
{
	public class DebugLogTests
	{
		class Script : JalririaScript
		{
			/// <summary>
			/// Calls each inherited print helper once without a layer and once with the given
			/// layer, in the same order as the behaviour calls in the test below, so both produce
			/// identical output.
			/// </summary>
			public void PrintAll(MeltaTra.DEBUG_LAYER layer)
			{
				Print("print {0}", 1);
				Print(layer, "print {0}", 2);
				PrintWarning("warning {0}", 1);
				PrintWarning(layer, "warning {0}", 2);
				PrintError("error {0}", 1);
				PrintError(layer, "error {0}", 2);
			}
		}

		/// <summary>
		/// Swaps both console writers for string writers and puts the originals back in finally,
		/// even when the action throws; returns standard output first and standard error second.
		/// </summary>
		static string[] Capture(Action action)
		{
			TextWriter oldOut = Console.Out, oldError = Console.Error;
			StringWriter output = new StringWriter(), error = new StringWriter();
			Console.SetOut(output);
			Console.SetError(error);
			try
			{
				action();
			}
			finally
			{
				Console.SetOut(oldOut);
				Console.SetError(oldError);
			}
			return new string[] { output.ToString(), error.ToString() };
		}

		static string Line(string text)
		{
			// Printed messages arrive with their own trailing \n, and WriteLine then adds
			// Environment.NewLine, so each logged line ends with both.
			return text + "\n" + Environment.NewLine;
		}

		[Fact]
		public void PrintsFormattedTextToUnitysLogs()
		{
			string[] logged = Capture(() =>
			{
				MeltaTra.Print("{0} cards of tier {1}", 3, 2);
				MeltaTra.PrintWarning("low {0}", "gold");
				MeltaTra.PrintError("lost {0}", "session");
			});

			Assert.Equal(Line("3 cards of tier 2"), logged[0]);
			Assert.Equal(Line("low gold") + Line("lost session"), logged[1]);
		}

		[Fact]
		public void BracesPrintAsTheyAreWithoutArguments()
		{
			// With no arguments the text is not formatted, so the braces and the {0} print
			// unchanged.
			string[] logged = Capture(() => MeltaTra.Print("{\"hero\": {0}}"));

			Assert.Equal(Line("{\"hero\": {0}}"), logged[0]);
		}

		[Fact]
		public void LayerAboveDebugLevelPrintsNothing()
		{
			MeltaTra.DEBUG_LAYER level = MeltaTra.DEBUG_LEVEL;
			MeltaTra.DEBUG_LEVEL = MeltaTra.DEBUG_LAYER.CRUST;
			try
			{
				string[] logged = Capture(() =>
				{
					MeltaTra.Print(MeltaTra.DEBUG_LAYER.UPPER_MANTLE, "hidden");
					MeltaTra.PrintWarning(MeltaTra.DEBUG_LAYER.INNER_CORE, "hidden");
					MeltaTra.PrintError(MeltaTra.DEBUG_LAYER.UPPER_MANTLE, "hidden");
					// With the level at CRUST, the UPPER_MANTLE and INNER_CORE calls write nothing
					// to either stream, and only the CRUST line shows.
					MeltaTra.Print(MeltaTra.DEBUG_LAYER.CRUST, "shown");
				});

				Assert.Equal(Line("shown"), logged[0]);
				Assert.Equal("", logged[1]);
			}
			finally
			{
				MeltaTra.DEBUG_LEVEL = level;
			}
		}

		[Fact]
		public void JalririaBaseClassesPassEachCallOn()
		{
			JalririaBehaviour behaviour = new JalririaBehaviour();
			Script script = new Script();
			MeltaTra.DEBUG_LAYER level = MeltaTra.DEBUG_LEVEL;
			MeltaTra.DEBUG_LEVEL = MeltaTra.DEBUG_LAYER.CRUST;
			try
			{
				foreach (MeltaTra.DEBUG_LAYER layer in new[] { MeltaTra.DEBUG_LAYER.CRUST, MeltaTra.DEBUG_LAYER.UPPER_MANTLE })
				{
					string[] logged = Capture(() =>
					{
						behaviour.Print("print {0}", 1);
						behaviour.Print(layer, "print {0}", 2);
						behaviour.PrintWarning("warning {0}", 1);
						behaviour.PrintWarning(layer, "warning {0}", 2);
						behaviour.PrintError("error {0}", 1);
						behaviour.PrintError(layer, "error {0}", 2);
						script.PrintAll(layer);
					});

					// Unlayered calls always appear, and layered ones only when the layer is
					// CRUST. Warnings and errors share standard error in call order. Each expected
					// string is doubled because the behaviour and the script write the same
					// sequence.
					bool shown = layer == MeltaTra.DEBUG_LAYER.CRUST;
					string printed = Line("print 1") + (shown ? Line("print 2") : "");
					string warned = Line("warning 1") + (shown ? Line("warning 2") : "") + Line("error 1") + (shown ? Line("error 2") : "");
					Assert.Equal(printed + printed, logged[0]);
					Assert.Equal(warned + warned, logged[1]);
				}
			}
			finally
			{
				MeltaTra.DEBUG_LEVEL = level;
			}
		}

		[Fact]
		public void DumpsFieldsPropertiesAndNestedLists()
		{
			DeckData deck = new DeckData(0, 0, 3, new List<CardCountData> { new CardCountData(5, 2, 4) });
			UserInformation user = new UserInformation();
			user.menus = new List<MenuUnlocked>();

			string dump = MeltaTra.ObjectToString(deck);
			string[] logged = Capture(() =>
			{
				MeltaTra.DumpObject(deck);
				MeltaTra.DumpObject(null);
			});

			// Members are named Type.member, list elements by index, and nested objects by their
			// full path. Properties such as FuseUnlocked are included.
			Assert.Contains("DeckData.heroId = 3", dump);
			Assert.Contains("DeckData.cards[0].card.cardClass = 5", dump);
			Assert.Contains("DeckData.cards[0].count = 4", dump);
			Assert.Contains("UserInformation.FuseUnlocked = False", MeltaTra.ObjectToString(user));
			// DumpObject logs the same text ObjectToString returns, and a null argument logs
			// DumpObject(null).
			Assert.Equal(Line(dump) + Line("DumpObject(null)"), logged[0]);
		}

		[Fact]
		public void PrintToFileWritesTheTextAndLogsWhere()
		{
			string path = null;
			string[] logged = Capture(() => path = MeltaTra.PrintToFile("deck dump"));
			try
			{
				Assert.Equal(Application.persistentDataPath, Path.GetDirectoryName(path));
				Assert.Equal("deck dump", File.ReadAllText(path));
				// Unlike Print, this message carries no extra \n, only the NewLine from WriteLine.
				Assert.Equal("Wrote a file to: " + path + Environment.NewLine, logged[0]);
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void FailedAssertLogsAnError()
		{
			string[] logged = Capture(() =>
			{
				MeltaTra.Assert(true, "kept quiet");
				MeltaTra.Assert(false, "deck {0} is empty");
			});

			Assert.Equal("", logged[0]);
			// A passing assert writes nothing; a failing one logs its message to standard error
			// without formatting the {0}.
			Assert.Equal(Line("deck {0} is empty"), logged[1]);
		}

		[Fact]
		public void InEditorModeIsTheOppositeOfPlaying()
		{
			bool inEditorMode = true;
			MeltaTra.InEditorMode(ref inEditorMode);
			Assert.False(inEditorMode);

			// InEditorMode sets the flag to the opposite of Application.isPlaying. The static is
			// set back to true in finally because other code reads it.
			Application.isPlaying = false;
			try
			{
				MeltaTra.InEditorMode(ref inEditorMode);
				Assert.True(inEditorMode);
			}
			finally
			{
				Application.isPlaying = true;
			}
		}
	}
}
