/*
 * Finds each Control type in the main assembly that has an embedded resource named after its full
 * name. It invokes that type's constructor with the fewest parameters, filling each argument from
 * ArgFor. Exceptions thrown inside a constructor are collected, so every failing type is reported
 * at once instead of stopping at the first one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Miderel.Tests
{
    /// <summary>
    /// Every form and control whose designer code reads a .resx is created, so each of its
    /// resources is read with the type the designer casts it to.
    /// </summary>
    [Collection("Server")]
    public class ResourceTests
    {
        public ResourceTests(ServerFixture pServer)
        {
        }

        /// <summary>
        /// Returns an empty string, a zero value or an empty array. Otherwise it returns an
        /// instance of the first concrete type in that type's assembly that is assignable and has a
        /// parameterless constructor, or null if there is none.
        /// </summary>
        private static object ArgFor(Type t)
        {
            if (t == typeof(string)) return "";
            if (t.IsValueType) return Activator.CreateInstance(t);
            if (t.IsArray) return Array.CreateInstance(t.GetElementType(), 0);
            Type concrete = t.Assembly.GetTypes().FirstOrDefault(x => t.IsAssignableFrom(x) && !x.IsAbstract && x.GetConstructor(Type.EmptyTypes) != null);
            return concrete == null ? null : Activator.CreateInstance(concrete);
        }

        [Fact]
        public void EachFormWithResourcesIsCreated()
        {
            Assembly asm = typeof(Miderel.Web.RemotingWebServer).Assembly;
            List<string> names = asm.GetManifestResourceNames().ToList();
            List<string> failed = new List<string>();
            int created = 0;
            foreach (Type t in asm.GetTypes().Where(x => typeof(Control).IsAssignableFrom(x) && names.Contains(x.FullName + ".resources")))
            {
                // The constructor with the fewest parameters needs the fewest made-up arguments.
                ConstructorInfo c = t.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).OrderBy(x => x.GetParameters().Length).First();
                try
                {
                    using (Control ctl = (Control)c.Invoke(c.GetParameters().Select(p => ArgFor(p.ParameterType)).ToArray()))
                    {
                        created++;
                    }
                }
                catch (TargetInvocationException ex)
                {
                    // The inner exception is the one the constructor threw, and it is kept with
                    // its type name for the report.
                    failed.Add(t.Name + ": " + ex.InnerException);
                }
            }
            Assert.Empty(failed);
            // At least 29 controls must have been built, so a filter that matched too few types
            // still fails.
            Assert.True(created >= 29);
        }
    }
}
