/*
 * Static debug logger for Unity. Print, PrintWarning and PrintError filter a message by its
 * DEBUG_LAYER against the shared DEBUG_LEVEL, format it through Format and hand it to
 * UnityEngine.Debug. Methods marked Conditional("UNITY_EDITOR") have their calls removed at
 * compile time, arguments included, wherever that symbol is undefined. Dump walks an object by
 * reflection into multi-line text for DumpObject and ObjectToString.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using UnityEngine;

namespace GarbeRio
{
    public static class MeltaTra
    {
        #region Fields / Properties

        /// <summary>
        /// Layers are ordered by declaration, from ALWAYS_SHOW as 0 to INNER_CORE as 5, and a
        /// message is logged only when its layer is not above DEBUG_LEVEL.
        /// </summary>
        public enum DEBUG_LAYER
        {
            ALWAYS_SHOW,
            CRUST,
            UPPER_MANTLE,
            LOWER_MANTLE,
            OUTER_CORE,
            INNER_CORE,
        }

        /// <summary>
        /// Mutable threshold shared by every caller; at INNER_CORE every layer passes, while CRUST
        /// lets through only ALWAYS_SHOW and CRUST messages.
        /// </summary>
        public static DEBUG_LAYER DEBUG_LEVEL = DEBUG_LAYER.INNER_CORE;

        #endregion
        #region Main functions
        // Normal Print of Object - default is System.Object.ToString; Always shows
        [Conditional("UNITY_EDITOR")]
        public static void Print(object input, params object[] parms)
        {
            // ALWAYS_SHOW is the lowest layer, so these overloads pass at whichever defined layer
            // DEBUG_LEVEL holds.
            Print(DEBUG_LAYER.ALWAYS_SHOW, input, parms);
        }

        [Conditional("UNITY_EDITOR")]
        public static void Print(DEBUG_LAYER debug, object input, params object[] parms)
        {
            if (debug <= DEBUG_LEVEL)
                UnityEngine.Debug.Log (Format(input.ToString(), parms));
        }

        // Warning Print
        [Conditional("UNITY_EDITOR")]
        public static void PrintWarning(object input, params object[] parms)
        {
            PrintWarning(DEBUG_LAYER.ALWAYS_SHOW, input, parms);
        }

        [Conditional("UNITY_EDITOR")]
        public static void PrintWarning(DEBUG_LAYER debug, object input, params object[] parms)
        {
            if (debug <= DEBUG_LEVEL)
                UnityEngine.Debug.LogWarning (Format(input.ToString(), parms));
        }

        // Print Error
        [Conditional("UNITY_EDITOR")]
        public static void PrintError(object input, params object[] parms)
        {
            PrintError(DEBUG_LAYER.ALWAYS_SHOW, input, parms);
        }

        [Conditional("UNITY_EDITOR")]
        public static void PrintError(DEBUG_LAYER debug, object input, params object[] parms)
        {
            if (debug <= DEBUG_LEVEL)
                UnityEngine.Debug.LogError (Format (input.ToString (), parms));
        }

        private static string Format(string frm, params object[] parms) {
            // if frm has {} and parms.Length = 0, string.Format interprets {} as a format parameter
            // We'd like to just ignore this case, since we're complicating the function calls a lot
            // So just nudge an extra bracket into the format string
            if (parms.Length == 0) {
                // Doubling the braces makes string.Format print them literally: "a {b}" becomes "a
                // {{b}}" and yields "a {b}". With any parms present, braces stay placeholders and
                // must match the arguments.
                frm = frm.Replace ("{", "{{");
                frm = frm.Replace ("}", "}}");
            }
            string formatted = string.Format(frm, parms);
            return formatted + "\n";
        }
        #endregion Main functions

        #region Extra functions
        // Prints to a given file on a system that has memory
        public static string PrintToFile(object input)
        {
            // The "f" pattern gives a full date with a short time, and colons become dashes so the
            // text can be used in a file name. Two calls in the same minute get the same path, and
            // the second StreamWriter replaces the first file.
            string dateString = DateTime.Now.ToString("f");
            dateString = dateString.Replace (":", "-");
            string path = Application.persistentDataPath + "/" + dateString + ".txt";
            var file = new StreamWriter(path);
            file.Write(input.ToString());
            file.Close();
            UnityEngine.Debug.Log("Wrote a file to: " + path);
            return path; // file path
        }

        public static string ObjectToString(object obj) {
            return Dump (obj, obj.GetType ().Name, 10);
        }

        // Dump System.Object members in detail using reflection
        [Conditional("UNITY_EDITOR")]
        public static void DumpObject(object obj, DEBUG_LAYER debug = DEBUG_LAYER.ALWAYS_SHOW) {
            if (obj == null) Print(debug, "DumpObject(null)");
            else Print(debug, Dump(obj, obj.GetType().Name, 10));
        }

        private static string Dump(object o, string name = "", int depth = 3) {
            try {
                // A blank name gives no "name = " prefix, which is how enumerable elements are
                // dumped.
                string item = IsNullOrWhiteSpace(name) ? name : name + " = ";

                if (o == null) return item + "null";

                var type = o.GetType();
                // Prevent runaway recursions, display strings...and primitives without excuses
                if (depth-- < 1 || type == typeof(string) || type.IsValueType) return item + o;

                var result = new StringBuilder();

                if (o is IEnumerable) {
                    name = (name ?? "").TrimEnd('[', ']') + '[';
                    var elements = new List<string>();

                    // accumulate enumerable elements
                    foreach (var element in (IEnumerable)o) {
                        elements.Add(Dump(element, "", depth));
                    }

                    // Best guess whether elements should be displayed stacked or comma delimited
                    var stacked = (elements.Count + string.Join(",", elements.ToArray())).Contains(Environment.NewLine);

                    // A list of 1, 2, 3 named xs gives "xs[3] = {1,2,3}".
                    if (!stacked) return name + elements.Count + "] = {" + string.Join(",", elements.ToArray()) + '}';

                    // specially formatted enumerable elements
                    var ndx = 0;
                    foreach(var e in elements) {
                        var x = name + (ndx++) + ']';
                        // Continuation lines are re-prefixed too, so element 0 of xs dumped as ".X
                        // = 1" and ".Y = 2" becomes "xs[0].X = 1" and "xs[0].Y = 2".
                        result.Append(x).AppendLine(e.Replace(Environment.NewLine, Environment.NewLine + x));
                    }
                    return result.ToString();
                }

                // Append fields
                foreach (var info in type.GetFields()) {
                    result.AppendLine(Dump(info.GetValue(o), name + '.' + info.Name, depth));
                }
                // Append properties
                foreach (var info in type.GetProperties()) {
                    result.AppendLine(Dump(info.GetValue(o, null), name + '.' + info.Name, depth));
                }

                // An object with no public fields or properties falls back to its ToString.
                return
                    result.Length == 0
                        ? item + o
                        : result.ToString().TrimEnd();
            } catch {
                // An exception anywhere at this level, from a property getter or an indexer for
                // instance, discards the partial result and returns the name followed by "???".
                return name + "???";
            }
        }

        // String.IsNullOrWhiteSpace missing in .NET 3.5
        private static bool IsNullOrWhiteSpace(string value) {
            // Null, empty and all-whitespace strings all count as blank.
            if (value != null) {
                for (int i = 0; i < value.Length; i++) {
                    if (!char.IsWhiteSpace(value[i])) return false;
                }
            }

            return true;
        }
        #endregion Extra functions

        [Conditional("UNITY_EDITOR")]
        public static void Assert(bool eval, object message) {
            if (!eval) {
                PrintError(message.ToString());
                // Debug.Break pauses the editor once the failed assertion has been logged.
                UnityEngine.Debug.Break();
            }
        }

        [Conditional("UNITY_EDITOR")]
        public static void InEditorMode(ref bool inEditorMode) {
            // Outside the editor the call is compiled out, so the caller's variable keeps its
            // earlier value.
            inEditorMode = !Application.isPlaying;
        }
    }
}
