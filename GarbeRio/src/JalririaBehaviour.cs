/*
 * Gives MonoBehaviour subclasses overridable instance shortcuts for logging. Each public overload
 * passes its format string and arguments unchanged to the MeltaTra method of the same name and
 * shape, so a subclass can override one to redirect or decorate its own messages.
 */
using UnityEngine;

namespace GarbeRio {
   public class JalririaBehaviour : MonoBehaviour {
      public virtual void Print(string str, params object[] parms) {
         MeltaTra.Print(str, parms);
      }

      public virtual void Print(MeltaTra.DEBUG_LAYER layer, string str, params object[] parms) {
         MeltaTra.Print(layer, str, parms);
      }

      public virtual void PrintWarning(string str, params object[] parms) {
         MeltaTra.PrintWarning(str, parms);
      }

      public virtual void PrintWarning(MeltaTra.DEBUG_LAYER layer, string str, params object[] parms) {
         MeltaTra.PrintWarning(layer, str, parms);
      }

      public virtual void PrintError(string str, params object[] parms) {
         MeltaTra.PrintError(str, parms);
      }

      public virtual void PrintError(MeltaTra.DEBUG_LAYER layer, string str, params object[] parms) {
         MeltaTra.PrintError(layer, str, parms);
      }
    }
}
