/*
 * Offers the same logging shortcuts as JalririaBehaviour to plain classes that are not components,
 * as protected virtual methods usable only from subclasses. Each overload forwards unchanged to
 * the matching MeltaTra method, and those forwarded calls are compiled out where UNITY_EDITOR is
 * undefined.
 */
using UnityEngine;

namespace GarbeRio {
   public class JalririaScript {
      protected virtual void Print(string str, params object[] parms) {
         MeltaTra.Print(str, parms);
      }

      protected virtual void Print(MeltaTra.DEBUG_LAYER layer, string str, params object[] parms) {
         MeltaTra.Print(layer, str, parms);
      }

      protected virtual void PrintWarning(string str, params object[] parms) {
         MeltaTra.PrintWarning(str, parms);
      }

      protected virtual void PrintWarning(MeltaTra.DEBUG_LAYER layer, string str, params object[] parms) {
         MeltaTra.PrintWarning(layer, str, parms);
      }

      protected virtual void PrintError(string str, params object[] parms) {
         MeltaTra.PrintError(str, parms);
      }

      protected virtual void PrintError(MeltaTra.DEBUG_LAYER layer, string str, params object[] parms) {
         MeltaTra.PrintError(layer, str, parms);
      }
   }
}
