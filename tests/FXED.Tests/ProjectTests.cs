using FXED.Classes.Objects;
using Xunit;
using static FXED.Tests.Editor;

namespace FXED.Tests
{
    /// <summary>
    /// Rules the effect keeps: a renamed struct followed by the types that use it. They share the
    /// static editor state with the other editor tests.
    /// </summary>
    [Collection("Editor state")]
    public class ProjectTests
    {
        [Fact]
        public void RenamedStructIsFollowedByTheTypesThatUseIt()
        {
            Effect effect = NewEffect("entity");
            Struct str = new Struct();
            effect.Structs.Add(str);
            Parameter param = new Parameter("in", str.Name, "input", "POSITION");
            effect.Passes[0].PixelShader.Inputs.Add(param);
            Function fun = new Function("Shade");
            fun.ReturnType[0] = str.Name;
            fun.Parameters[0].Add(new FunctionParameter("", str.Name, "s", ""));
            effect.Functions.Add(fun);

            str.Name = "Surface";

            Assert.Equal("Surface", param.DataType);
            Assert.Equal("Surface", fun.ReturnType[0]);
            Assert.Equal("( Surface )", fun.Signatures[0]);
            Assert.Contains("void AmbientPass_PS(in Surface input,out float4 outColor : COLOR0)", effect.GenerateEffect());
            Assert.Contains("Surface Shade(Surface s)", effect.GenerateEffect());

            // shows the parameters' Semantic, Index and Uniform again, which are hidden for the type
            param.DataType = "float4";
        }
    }
}
