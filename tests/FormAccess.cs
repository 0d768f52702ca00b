using System;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GeneticAlgorithmSimulation.Tests
{
    /// <summary>Reaches the forms' private controls and handlers, as the designer wires them.</summary>
    static class FormAccess
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>The folder of the exe and its Data, which the test host does not run from.</summary>
        public static readonly string BasePath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);

        /// <summary>The main window, reading Data from beside the exe.</summary>
        public static frmMain NewMain()
        {
            typeof(frmMain).GetField("BasePath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, BasePath);
            return new frmMain();
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        public static void Call(object form, string name, params object[] args)
        {
            form.GetType().GetMethod(name, Private).Invoke(form, args);
        }
    }
}
