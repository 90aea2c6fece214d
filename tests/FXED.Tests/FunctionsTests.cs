/*
 * Checks the static Functions helper and one type-change rule against the shared editor state:
 * name checks by kind, literal checks per data type, property grid attributes that apply to a
 * whole type, and the main window title. Several tests replace Variables.my_effect or
 * Variables.current_name, so they depend on running one at a time in the "Editor state"
 * collection. The title test puts the start name back in a finally block.
 */
using System;
using System.ComponentModel;
using System.Linq;
using FXED.Classes;
using FXED.Classes.Objects;
using FXED.Forms;
using Xunit;
using static FXED.Tests.Editor;

namespace FXED.Tests
{
    /// <summary>
    /// The rules of the Functions helper: names, literals, the attributes the property grid reads,
    /// and the project title.
    /// </summary>
    [Collection("Editor state")]
    public class FunctionsTests
    {
        [Fact]
        public void NamesMustBeFreeIdentifiersTheLanguageAndEngineDoNotUse()
        {
            // The checks below compare names against the effect NewEffect sets up: AmbientPass is
            // refused as taken, while Glow is free.
            NewEffect();

            Assert.True(Functions.CheckNameIsUnique("Glow", "component"));
            Assert.False(Functions.CheckNameIsUnique("AmbientPass", "component"));
            Assert.False(Functions.CheckNameIsUnique("float4", "component"));
            Assert.False(Functions.CheckNameIsUnique("saturate", "parameter"));
            Assert.False(Functions.CheckNameIsUnique("vecTime", "struct"));
            // A name with a space or a leading digit is no identifier, so it is refused.
            Assert.False(Functions.CheckNameIsUnique("2nd pass", "component"));
            // A null name is refused with false rather than an exception.
            Assert.False(Functions.CheckNameIsUnique(null, "component"));
            // members are only checked against their own struct, by the caller
            Assert.True(Functions.CheckNameIsUnique("AmbientPass", "struct member"));
            // the effect generator names its own techniques so
            Assert.False(Functions.CheckNameIsAppropriate("fallback", "technique"));
        }

        [Theory]
        [InlineData("bool", "true", true)]
        [InlineData("bool", "1", false)]
        [InlineData("int", "-3", true)]
        [InlineData("int", "1.5", false)]
        [InlineData("float", "1.5e3", true)]
        [InlineData("float", "1.5f", false)]
        [InlineData("half4x4", ".5", true)]
        [InlineData("MyStruct", "0", false)]
        public void CastsAcceptTheLiteralsOfTheScalarType(string type, string value, bool valid)
        {
            // Worked cases: "1" is no bool literal, "1.5f" is refused for float because the suffix
            // is not accepted, half4x4 takes its scalar's literals such as ".5", and a struct name
            // accepts none.
            Assert.Equal(valid, Functions.CheckCastIsValid(type, value));
        }

        [Fact]
        public void ChangedTypeResetsTheValuesItCannotHold()
        {
            Variables.my_effect = new Effect();
            Vector vec = new Vector("Vector1", false);
            vec.X = "2";
            // X already holds "2", a valid int literal, so the switch to int keeps it; Y was never
            // set and stays "0".
            vec.DataType = BasicDataTypes.@int;

            Assert.Equal("2", vec.X);
            Assert.Equal("0", vec.Y);
        }

        [Fact]
        public void GridAttributesChangeForTheWholeType()
        {
            // a two-element item shows X and Y only, for every item
            new ArrayItem("float", "Vector", "2");
            // The item queried has "0" elements, yet only X and Y are browsable: the attributes
            // the two-element item set before are shared by the type, not kept per instance.
            Assert.Equal(new[] { "X", "Y" }, TypeDescriptor.GetProperties(new ArrayItem("float", "Vector", "0"), new Attribute[] { BrowsableAttribute.Yes }).Cast<PropertyDescriptor>().Select(p => p.Name));
        }

        [Fact]
        public void TitleShowsTheNameAndWhetherTheProjectChanged()
        {
            // The window exists before UpdateCurrentName and ProjectChanged run, because the
            // asserts read its Text afterwards.
            frm_main main = new frm_main();
            try
            {
                Variables.current_name = "Glow.lcfx";
                Functions.UpdateCurrentName();
                Assert.Equal("Effect Editor - Glow.lcfx", main.Text);

                Functions.ProjectChanged();
                Assert.True(Variables.project_changed);
                // ProjectChanged both sets the flag and appends "*" to the title.
                Assert.Equal("Effect Editor - Glow.lcfx*", main.Text);
            }
            finally
            {
                Close(main);
                // Puts back the start name the other tests in the collection expect.
                Variables.current_name = "New Effect.lcfx";
            }
        }
    }
}
