// Stand-in for the fax server's diagnostics (GalraNo.Faxing.FaxInterface), which can't be had here:
// the log goes to standard error, the debug trace to System.Diagnostics.Trace.
using System;
using System.Diagnostics;
using System.Reflection;

namespace GalraNo.Faxing.FaxInterface {

    public static class NgDiags {
        public static void Debug(MethodBase method, string format, params object[] args) {
            Trace.WriteLine(Where(method) + String.Format(format, args));
        }

        public static void EnterScope(MethodBase method) {
            Trace.WriteLine(Where(method) + "enter");
        }

        public static void LeaveScope(MethodBase method) {
            Trace.WriteLine(Where(method) + "leave");
        }

        internal static string Where(MethodBase method) {
            return String.Format("{0:HH:mm:ss} {1}.{2}: ", DateTime.Now, method.DeclaringType.Name, method.Name);
        }
    }

    public static class Logger {
        public static void Internal(MethodBase method, string format, params object[] args) {
            Console.Error.WriteLine(NgDiags.Where(method) + String.Format(format, args));
        }

        public static void Error(MethodBase method, string message) {
            Console.Error.WriteLine(NgDiags.Where(method) + "ERROR " + message);
        }
    }
}
