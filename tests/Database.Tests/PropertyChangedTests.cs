/*
 * Checks which setters raise PropertyChanged. Every public property of a new entity is written
 * once, and the raised names must equal the expected list exactly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Database;
using Xunit;

namespace Database.Tests
{
    public class PropertyChangedTests
    {
        /// <summary>
        /// The same nine codes as TblLanguage; each localized container must raise one name per
        /// code.
        /// </summary>
        private static readonly string[] Languages = {"De", "En", "Fr", "It", "Zh", "Ar", "Es", "Tr", "Pt"};

        [Fact]
        public void SettersWithABackingFieldRaiseTheirName()
        {
            // Any property that is not listed must raise nothing, because the comparison is exact.
            AssertRaised(new TblContent(), "Description", "Content", "Video", "Audio", "Image", "PanoImage",
                "LocalizedVideo", "LocalizedImage");
            AssertRaised(new TblLocalizedImage(), Languages);
            AssertRaised(new TblLocalizedVideo(), Languages);
            AssertRaised(new TblPostcard(), "PostcardImage");
        }

        private static void AssertRaised(INotifyPropertyChanged entity, params string[] expected)
        {
            var raised = new List<string>();
            entity.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            foreach (var property in entity.GetType().GetProperties())
            {
                var type = property.PropertyType;
                property.SetValue(entity, type.IsValueType ? Activator.CreateInstance(type) : null);
            }
            // Sorting both sides ignores the order of raising and of reflection, but duplicates
            // still count, so each listed setter must raise exactly once.
            Assert.Equal(expected.OrderBy(n => n), raised.OrderBy(n => n));
        }
    }
}
