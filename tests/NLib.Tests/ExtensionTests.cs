/*
 * Checks that the fluent type wrapper reports a value's runtime type and keeps the same instance,
 * rejects null, and resolves a property from a selector lambda.
 */
using System;
using NLib.Extensions;
using Xunit;

namespace NLib.Tests
{
    public class ExtensionTests
    {
        public class Person
        {
            public string Name { get; set; }

            public int Age { get; set; }
        }

        [Fact]
        public void GetFluentTypeGivesRuntimeTypeAndValue()
        {
            // Declared as object but holding a string, so the check shows the runtime type is
            // used, not the static one.
            object obj = "text";
            var type = obj.GetFluentType();
            Assert.Equal(typeof(string), type.CurrentType);
            Assert.Same(obj, type.Value);
            obj = null;
            Assert.Equal("obj", Assert.Throws<ArgumentNullException>(() => obj.GetFluentType()).ParamName);
        }

        [Fact]
        public void GetPropertyGivesSelectedProperty()
        {
            var type = new Person().GetFluentType();
            Assert.Equal(typeof(Person).GetProperty("Name"), type.GetProperty(p => p.Name));
            // Age is an int, so selecting it as object wraps the access in a conversion that must
            // still resolve to Age.
            Assert.Equal(typeof(Person).GetProperty("Age"), type.GetProperty<Person, object>(p => p.Age));
            Assert.Equal("keySelector", Assert.Throws<ArgumentException>(() => type.GetProperty(p => p.Age + 1)).ParamName);
        }
    }
}
