namespace FXED.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("float4x4 matWorldViewProj;\r\nfloat4 vecColor;\r\n\r\nfloat4 AmbientVS(in float4 I" +
            "nPos : POSITION0) : POSITION\r\n{\r\n\treturn mul(InPos, matWorldViewProj);\r\n}" +
            "\r\n\r\n\r\nfloat4 AmbientPS() : COLOR\r\n{\r\n\treturn vecColor;\r\n}\r\n\r\n\r\ntechni" +
            "que AmbientTechnique\r\n{\r\n\tpass P0\r\n\t{\r\n                                F" +
            "illMode = 2;\r\n\t\tVertexShader = compile vs_1_1 AmbientVS();\r\n\t\tPixelShader" +
            "  = compile ps_2_0 AmbientPS();\r\n\t}\r\n}")]
        public string WireFrameEffect {
            get {
                return ((string)(this["WireFrameEffect"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color FunctionColor {
            get {
                return ((global::System.Drawing.Color)(this["FunctionColor"]));
            }
            set {
                this["FunctionColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Blue")]
        public global::System.Drawing.Color KeywordColor {
            get {
                return ((global::System.Drawing.Color)(this["KeywordColor"]));
            }
            set {
                this["KeywordColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Green")]
        public global::System.Drawing.Color CommentColor {
            get {
                return ((global::System.Drawing.Color)(this["CommentColor"]));
            }
            set {
                this["CommentColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Maroon")]
        public global::System.Drawing.Color StringColor {
            get {
                return ((global::System.Drawing.Color)(this["StringColor"]));
            }
            set {
                this["StringColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Maroon")]
        public global::System.Drawing.Color CharacterColor {
            get {
                return ((global::System.Drawing.Color)(this["CharacterColor"]));
            }
            set {
                this["CharacterColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Purple")]
        public global::System.Drawing.Color ComponentColor {
            get {
                return ((global::System.Drawing.Color)(this["ComponentColor"]));
            }
            set {
                this["ComponentColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DimGray")]
        public global::System.Drawing.Color ParameterColor {
            get {
                return ((global::System.Drawing.Color)(this["ParameterColor"]));
            }
            set {
                this["ParameterColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Orange")]
        public global::System.Drawing.Color SemanticColor {
            get {
                return ((global::System.Drawing.Color)(this["SemanticColor"]));
            }
            set {
                this["SemanticColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 128, 192")]
        public global::System.Drawing.Color PreProcessorColor {
            get {
                return ((global::System.Drawing.Color)(this["PreProcessorColor"]));
            }
            set {
                this["PreProcessorColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EmbedModel {
            get {
                return ((bool)(this["EmbedModel"]));
            }
            set {
                this["EmbedModel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EmbedSky {
            get {
                return ((bool)(this["EmbedSky"]));
            }
            set {
                this["EmbedSky"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        public string AntialiasLevel {
            get {
                return ((string)(this["AntialiasLevel"]));
            }
            set {
                this["AntialiasLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("128")]
        public int LightResolutionLevel {
            get {
                return ((int)(this["LightResolutionLevel"]));
            }
            set {
                this["LightResolutionLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int AnistrophicLevel {
            get {
                return ((int)(this["AnistrophicLevel"]));
            }
            set {
                this["AnistrophicLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ReplaceSkins {
            get {
                return ((bool)(this["ReplaceSkins"]));
            }
            set {
                this["ReplaceSkins"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoRecompile {
            get {
                return ((bool)(this["AutoRecompile"]));
            }
            set {
                this["AutoRecompile"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Courier New, 10pt")]
        public global::System.Drawing.Font EditorFont {
            get {
                return ((global::System.Drawing.Font)(this["EditorFont"]));
            }
            set {
                this["EditorFont"] = value;
            }
        }
    }
}
