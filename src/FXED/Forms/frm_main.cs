/*
 * Main MDI window of the effect editor. It keeps a list view of effect components that mirrors the
 * collections in Variables.my_effect. Each list item carries a Tag string naming its kind and a
 * Text and Name equal to the component's name, and handlers use these to find the matching object.
 * Apart from passes, added components also have their names registered in Variables.objects,
 * followed by Functions.UpdateHighlighting. Child windows for shaders, render states and functions
 * are tagged with their pass or function name, so the rename and close routines can find them.
 * Projects are saved by serializing the shader type and then the effect with BinaryFormatter, and
 * they are loaded in that same order before LoadComponents rebuilds the interface.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

using FXED.Classes;
using FXED.Classes.Helper;
using FXED.Classes.Objects;

using Array = FXED.Classes.Objects.Array;
using Color = FXED.Classes.Objects.Color;

namespace FXED.Forms
{
	/// <summary>
	/// Holds the menus, the component list and the property grid, and hosts every editor window as
	/// an MDI child. Most shared state, such as the effect, the name list and the browser windows,
	/// lives in static Variables rather than in this form.
	/// </summary>
	public class frm_main : Form
	{
        private System.Windows.Forms.MenuStrip mnu_main;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tstrip_save;
        private System.Windows.Forms.ToolStripMenuItem tstrip_save_as;
        private System.Windows.Forms.ToolStripMenuItem tstrip_export;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        /// <summary>
        /// Provides the icons for the component list, keyed in order from arrow-repeat.png at index
        /// 0 to function.png at index 8. Handlers pick an icon by casting a ShaderIcons value to
        /// int and using it as an index, so the images are selected by position.
        /// </summary>
        private System.Windows.Forms.ImageList imglist_icons;
        /// <summary>
        /// Each item's Tag is a kind string such as "Pass" or "Vector", and its Text and Name hold
        /// the component name. Name is the key that Items.Find searches, so RenameComponent and
        /// AfterEdit keep it in step with Text.
        /// </summary>
        private System.Windows.Forms.ListView lstview_components;
        private System.Windows.Forms.ContextMenuStrip cms_passes;
        private System.Windows.Forms.ToolStripMenuItem tsitem_vertex_shader;
        private System.Windows.Forms.ToolStripMenuItem tsitem_pixel_shader;
        private System.Windows.Forms.ToolStripMenuItem tsitem_render_states;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem tsitem_delete_pass;
        private System.Windows.Forms.ContextMenuStrip cms_components;
        private System.Windows.Forms.ToolStripMenuItem tsitem_duplicate_component;
        private System.Windows.Forms.ToolStripMenuItem tsitem_rename_component;
        private System.Windows.Forms.ToolStripMenuItem tsitem_delete_component;
        private System.Windows.Forms.ToolStripMenuItem tsitem_rename_pass;
        private System.Windows.Forms.ToolStripMenuItem tstrip_components;
        private System.Windows.Forms.ToolStripMenuItem addPassToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addVariableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addVectorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsbtn_new_color;
        private System.Windows.Forms.ToolStripMenuItem addMatrixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addTextureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addSamplerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem predefinedToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fAmbientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fAlbedoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fPowerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fLayerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iRepeatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tstrip_effect;
        private System.Windows.Forms.ToolStripMenuItem entityShadersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem predToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem predefinedToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem matWorldToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matViewInvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matProjToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matViewProjToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matWorldToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem matWorldInvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matWorldViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matWorldViewProjToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matTextureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generalPurposeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matEffectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matEffect1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matEffectToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem matEffectToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem matEffect4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matEffect5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matEffect6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matEffect7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matEffect8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matMtlToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem matTangentToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem predefinedToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem generalPurposeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem vecSkill17ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecSkill5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecSkill9ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecSkill13ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem vecSkill17ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem vecSkill41ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecSkill45ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecAmbientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecDiffuseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecSpecularToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecEmissiveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecCycleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecFogColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecFogColorToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem vecColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecLightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecLightPos8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecLightViewPos8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecLightColor8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecLightDir8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecSunPosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecSunDirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecSunColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecViewPosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecViewDirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecViewPortToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecPortalToolStripMenuItem;
        /// <summary>
        /// The property grid that shows whichever pass, component or effect was last selected; it
        /// is set to null for predefined components and after a deletion.
        /// </summary>
        public FXED.CustomControls.DynamicPropertyGrid pgr_main;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.SaveFileDialog dlg_export_fx;
        private System.Windows.Forms.SaveFileDialog dlg_save_effect;
        private System.Windows.Forms.OpenFileDialog dlg_open_effect;
        private System.Windows.Forms.ToolStripMenuItem addArrayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsbtn_new_function;
        private System.Windows.Forms.ContextMenuStrip cms_functions;
        private System.Windows.Forms.ToolStripMenuItem editFunctionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem variableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vectorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.ToolStripMenuItem tstrip_edit;
        private System.Windows.Forms.ToolStripMenuItem tstrip_includes;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem23;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem24;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem25;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem26;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem27;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem28;
        private System.Windows.Forms.ToolStripMenuItem tstrip_defines;
        /// <summary>
        /// Toggles itself when clicked (CheckOnClick), and ViewSkins reads its Checked state to
        /// show or hide the skin browser.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem tsitem_skins;
        /// <summary>
        /// Toggles itself when clicked, and ViewSkills reads its Checked state to show or hide the
        /// skill browser; LoadComponents sets it from the effect's SkillsVisible flag.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem tsitem_skills;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem dToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem materialToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem generateMaterialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vecPNormalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tstrip_structs;

        /// <summary>
        /// Container that owns the image list and the three context menus, and it is disposed
        /// together with the form.
        /// </summary>
        private IContainer components = null;

        private ToolTip ttip = new ToolTip();

        /// <summary>
        /// Builds the main window and makes it reachable through the static Variables class.
        /// </summary>
        public frm_main()
        {
            // The global reference is stored before any control is built, so it already exists
            // when any handler or child form runs.
            Variables.main_form = this;

            InitializeComponent();

            // Closing is wired here rather than in the designer code, and frm_main_Closing cancels
            // the close when Functions.IsProjectSaved returns false.
            Closing += new System.ComponentModel.CancelEventHandler(this.frm_main_Closing);
        }

        /// <summary>
        /// Standard designer disposal: the component container is released only on an explicit
        /// dispose, and then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout. It creates the File, Edit, Components, Effect and Help menus, the
        /// three context menus for passes, components and functions, the docked list, the splitters
        /// and the property grid, and it wires every Click handler. Many items share a handler,
        /// such as SetInclude, AddPredefinedVector or AddNewArray, and the handler tells them apart
        /// by the item's Text. The Tag strings on predefined items become the Comment of the
        /// component they create. The form is an MDI container, and its Shown event opens the
        /// startup options dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_main));
            this.mnu_main = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tstrip_save = new System.Windows.Forms.ToolStripMenuItem();
            this.tstrip_save_as = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tstrip_export = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tstrip_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.materialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsitem_skins = new System.Windows.Forms.ToolStripMenuItem();
            this.tsitem_skills = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tstrip_defines = new System.Windows.Forms.ToolStripMenuItem();
            this.tstrip_includes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripMenuItem();
            this.tstrip_structs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tstrip_components = new System.Windows.Forms.ToolStripMenuItem();
            this.addPassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addVariableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.predefinedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fAmbientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fAlbedoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fPowerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fLayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iRepeatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addArrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.variableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addVectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.predefinedToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.generalPurposeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.vecSkill17ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecSkill5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecSkill9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecSkill13ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecSkill17ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.vecSkill41ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecSkill45ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.vecAmbientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecDiffuseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecSpecularToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecEmissiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecCycleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecFogColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecFogColorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.vecColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecLightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecLightPos8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecLightViewPos8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecLightColor8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecLightDir8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecSunPosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecSunDirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecSunColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecViewPosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecViewDirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecViewPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecPortalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vecPNormalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtn_new_color = new System.Windows.Forms.ToolStripMenuItem();
            this.addMatrixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.predToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.predefinedToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.generalPurposeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matMtlToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.matEffectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matEffect1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matEffectToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.matEffectToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.matEffect4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matEffect5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matEffect6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matEffect7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matEffect8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.matWorldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matViewInvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matProjToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matViewProjToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matWorldToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.matWorldInvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matWorldViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matWorldViewProjToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matTextureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matTangentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addTextureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.addSamplerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtn_new_function = new System.Windows.Forms.ToolStripMenuItem();
            this.tstrip_effect = new System.Windows.Forms.ToolStripMenuItem();
            this.entityShadersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.generateMaterialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imglist_icons = new System.Windows.Forms.ImageList(this.components);
            this.lstview_components = new System.Windows.Forms.ListView();
            this.cms_passes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsitem_vertex_shader = new System.Windows.Forms.ToolStripMenuItem();
            this.tsitem_pixel_shader = new System.Windows.Forms.ToolStripMenuItem();
            this.tsitem_render_states = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.dToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsitem_rename_pass = new System.Windows.Forms.ToolStripMenuItem();
            this.tsitem_delete_pass = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_components = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsitem_duplicate_component = new System.Windows.Forms.ToolStripMenuItem();
            this.tsitem_rename_component = new System.Windows.Forms.ToolStripMenuItem();
            this.tsitem_delete_component = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.dlg_export_fx = new System.Windows.Forms.SaveFileDialog();
            this.dlg_save_effect = new System.Windows.Forms.SaveFileDialog();
            this.dlg_open_effect = new System.Windows.Forms.OpenFileDialog();
            this.cms_functions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editFunctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.pgr_main = new FXED.CustomControls.DynamicPropertyGrid();
            this.mnu_main.SuspendLayout();
            this.cms_passes.SuspendLayout();
            this.cms_components.SuspendLayout();
            this.cms_functions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnu_main
            // 
            this.mnu_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.tstrip_edit,
            this.tstrip_components,
            this.tstrip_effect,
            this.helpMenu});
            this.mnu_main.Location = new System.Drawing.Point(0, 0);
            this.mnu_main.Name = "mnu_main";
            this.mnu_main.Size = new System.Drawing.Size(679, 24);
            this.mnu_main.TabIndex = 0;
            this.mnu_main.Text = "MenuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripSeparator3,
            this.tstrip_save,
            this.tstrip_save_as,
            this.toolStripSeparator4,
            this.tstrip_export,
            this.toolStripSeparator5,
            this.exitToolStripMenuItem});
            this.fileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(37, 20);
            this.fileMenu.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.NewShader);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.OpenShader);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(198, 6);
            // 
            // tstrip_save
            // 
            this.tstrip_save.Image = ((System.Drawing.Image)(resources.GetObject("tstrip_save.Image")));
            this.tstrip_save.ImageTransparentColor = System.Drawing.Color.Black;
            this.tstrip_save.Name = "tstrip_save";
            this.tstrip_save.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.tstrip_save.Size = new System.Drawing.Size(201, 22);
            this.tstrip_save.Text = "&Save";
            this.tstrip_save.Click += new System.EventHandler(this.SaveProject);
            // 
            // tstrip_save_as
            // 
            this.tstrip_save_as.Image = ((System.Drawing.Image)(resources.GetObject("tstrip_save_as.Image")));
            this.tstrip_save_as.Name = "tstrip_save_as";
            this.tstrip_save_as.Size = new System.Drawing.Size(201, 22);
            this.tstrip_save_as.Text = "Save &As";
            this.tstrip_save_as.Click += new System.EventHandler(this.SaveProjectAs);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(198, 6);
            // 
            // tstrip_export
            // 
            this.tstrip_export.Image = ((System.Drawing.Image)(resources.GetObject("tstrip_export.Image")));
            this.tstrip_export.ImageTransparentColor = System.Drawing.Color.Black;
            this.tstrip_export.Name = "tstrip_export";
            this.tstrip_export.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.tstrip_export.Size = new System.Drawing.Size(201, 22);
            this.tstrip_export.Text = "&Export To FX File";
            this.tstrip_export.Click += new System.EventHandler(this.ExportToFxFile);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(198, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.Exit);
            // 
            // tstrip_edit
            // 
            this.tstrip_edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.materialToolStripMenuItem,
            this.tsitem_skins,
            this.tsitem_skills,
            this.toolStripSeparator2,
            this.tstrip_defines,
            this.tstrip_includes,
            this.tstrip_structs,
            this.toolStripSeparator6,
            this.optionsToolStripMenuItem});
            this.tstrip_edit.Name = "tstrip_edit";
            this.tstrip_edit.Size = new System.Drawing.Size(39, 20);
            this.tstrip_edit.Text = "&Edit";
            // 
            // materialToolStripMenuItem
            // 
            this.materialToolStripMenuItem.Name = "materialToolStripMenuItem";
            this.materialToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.materialToolStripMenuItem.Text = "Material";
            this.materialToolStripMenuItem.Click += new System.EventHandler(this.ViewMaterial);
            // 
            // tsitem_skins
            // 
            this.tsitem_skins.CheckOnClick = true;
            this.tsitem_skins.Name = "tsitem_skins";
            this.tsitem_skins.Size = new System.Drawing.Size(118, 22);
            this.tsitem_skins.Text = "Skins";
            this.tsitem_skins.Click += new System.EventHandler(this.ViewSkins);
            // 
            // tsitem_skills
            // 
            this.tsitem_skills.CheckOnClick = true;
            this.tsitem_skills.Name = "tsitem_skills";
            this.tsitem_skills.Size = new System.Drawing.Size(118, 22);
            this.tsitem_skills.Text = "Skills";
            this.tsitem_skills.Click += new System.EventHandler(this.ViewSkills);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(115, 6);
            // 
            // tstrip_defines
            // 
            this.tstrip_defines.Name = "tstrip_defines";
            this.tstrip_defines.Size = new System.Drawing.Size(118, 22);
            this.tstrip_defines.Text = "Defines";
            this.tstrip_defines.Click += new System.EventHandler(this.EditDefines);
            // 
            // tstrip_includes
            // 
            this.tstrip_includes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem16,
            this.toolStripMenuItem17,
            this.toolStripMenuItem18,
            this.toolStripMenuItem19,
            this.toolStripMenuItem20,
            this.toolStripMenuItem21,
            this.toolStripMenuItem22,
            this.toolStripMenuItem23,
            this.toolStripMenuItem24,
            this.toolStripMenuItem25,
            this.toolStripMenuItem26,
            this.toolStripMenuItem27,
            this.toolStripMenuItem28});
            this.tstrip_includes.Name = "tstrip_includes";
            this.tstrip_includes.Size = new System.Drawing.Size(118, 22);
            this.tstrip_includes.Text = "Includes";
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.CheckOnClick = true;
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem16.Text = "color";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.SetInclude);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.CheckOnClick = true;
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem17.Text = "fog";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.SetInclude);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.CheckOnClick = true;
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem18.Text = "normal";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.SetInclude);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.CheckOnClick = true;
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem19.Text = "lights";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.SetInclude);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.CheckOnClick = true;
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem20.Text = "phong";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.SetInclude);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.CheckOnClick = true;
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem21.Text = "pos";
            this.toolStripMenuItem21.Click += new System.EventHandler(this.SetInclude);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.CheckOnClick = true;
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem22.Text = "reflect";
            this.toolStripMenuItem22.Click += new System.EventHandler(this.SetInclude);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.CheckOnClick = true;
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem23.Text = "sun";
            this.toolStripMenuItem23.Click += new System.EventHandler(this.SetInclude);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.CheckOnClick = true;
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem24.Text = "tangent";
            this.toolStripMenuItem24.Click += new System.EventHandler(this.SetInclude);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.CheckOnClick = true;
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem25.Text = "tangent_view";
            this.toolStripMenuItem25.Click += new System.EventHandler(this.SetInclude);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.CheckOnClick = true;
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem26.Text = "transform";
            this.toolStripMenuItem26.Click += new System.EventHandler(this.SetInclude);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.CheckOnClick = true;
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem27.Text = "vecskill";
            this.toolStripMenuItem27.Click += new System.EventHandler(this.SetInclude);
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.CheckOnClick = true;
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            this.toolStripMenuItem28.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem28.Text = "view";
            this.toolStripMenuItem28.Click += new System.EventHandler(this.SetInclude);
            // 
            // tstrip_structs
            // 
            this.tstrip_structs.Name = "tstrip_structs";
            this.tstrip_structs.Size = new System.Drawing.Size(118, 22);
            this.tstrip_structs.Text = "Structs";
            this.tstrip_structs.Click += new System.EventHandler(this.EditStructs);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(115, 6);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.EditOptions);
            // 
            // tstrip_components
            // 
            this.tstrip_components.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addPassToolStripMenuItem,
            this.addVariableToolStripMenuItem,
            this.addArrayToolStripMenuItem,
            this.addVectorToolStripMenuItem,
            this.tsbtn_new_color,
            this.addMatrixToolStripMenuItem,
            this.addTextureToolStripMenuItem,
            this.addSamplerToolStripMenuItem,
            this.tsbtn_new_function});
            this.tstrip_components.Name = "tstrip_components";
            this.tstrip_components.Size = new System.Drawing.Size(88, 20);
            this.tstrip_components.Text = "&Components";
            // 
            // addPassToolStripMenuItem
            // 
            this.addPassToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addPassToolStripMenuItem.Image")));
            this.addPassToolStripMenuItem.Name = "addPassToolStripMenuItem";
            this.addPassToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.addPassToolStripMenuItem.Text = "Add Pass";
            this.addPassToolStripMenuItem.Click += new System.EventHandler(this.AddNewPass);
            // 
            // addVariableToolStripMenuItem
            // 
            this.addVariableToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem1,
            this.predefinedToolStripMenuItem1});
            this.addVariableToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addVariableToolStripMenuItem.Image")));
            this.addVariableToolStripMenuItem.Name = "addVariableToolStripMenuItem";
            this.addVariableToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.addVariableToolStripMenuItem.Text = "Add Variable";
            // 
            // newToolStripMenuItem1
            // 
            this.newToolStripMenuItem1.Name = "newToolStripMenuItem1";
            this.newToolStripMenuItem1.Size = new System.Drawing.Size(131, 22);
            this.newToolStripMenuItem1.Text = "New";
            this.newToolStripMenuItem1.Click += new System.EventHandler(this.AddNewVariable);
            // 
            // predefinedToolStripMenuItem1
            // 
            this.predefinedToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fToolStripMenuItem,
            this.fAmbientToolStripMenuItem,
            this.fAlbedoToolStripMenuItem,
            this.fPowerToolStripMenuItem,
            this.fLayerToolStripMenuItem,
            this.iRepeatToolStripMenuItem});
            this.predefinedToolStripMenuItem1.Name = "predefinedToolStripMenuItem1";
            this.predefinedToolStripMenuItem1.Size = new System.Drawing.Size(131, 22);
            this.predefinedToolStripMenuItem1.Text = "Predefined";
            // 
            // fToolStripMenuItem
            // 
            this.fToolStripMenuItem.Name = "fToolStripMenuItem";
            this.fToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.fToolStripMenuItem.Tag = "The entity\'s alpha value.";
            this.fToolStripMenuItem.Text = "fAlpha";
            this.fToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVariable);
            // 
            // fAmbientToolStripMenuItem
            // 
            this.fAmbientToolStripMenuItem.Name = "fAmbientToolStripMenuItem";
            this.fAmbientToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.fAmbientToolStripMenuItem.Tag = "The entity\'s ambient value.";
            this.fAmbientToolStripMenuItem.Text = "fAmbient";
            this.fAmbientToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVariable);
            // 
            // fAlbedoToolStripMenuItem
            // 
            this.fAlbedoToolStripMenuItem.Name = "fAlbedoToolStripMenuItem";
            this.fAlbedoToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.fAlbedoToolStripMenuItem.Tag = "The entity\'s albedo value.";
            this.fAlbedoToolStripMenuItem.Text = "fAlbedo";
            this.fAlbedoToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVariable);
            // 
            // fPowerToolStripMenuItem
            // 
            this.fPowerToolStripMenuItem.Name = "fPowerToolStripMenuItem";
            this.fPowerToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.fPowerToolStripMenuItem.Tag = "The material power value.";
            this.fPowerToolStripMenuItem.Text = "fPower";
            this.fPowerToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVariable);
            // 
            // fLayerToolStripMenuItem
            // 
            this.fLayerToolStripMenuItem.Name = "fLayerToolStripMenuItem";
            this.fLayerToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.fLayerToolStripMenuItem.Tag = "The current view\'s layer value.";
            this.fLayerToolStripMenuItem.Text = "fLayer";
            this.fLayerToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVariable);
            // 
            // iRepeatToolStripMenuItem
            // 
            this.iRepeatToolStripMenuItem.Name = "iRepeatToolStripMenuItem";
            this.iRepeatToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.iRepeatToolStripMenuItem.Tag = "The current repetition number in a repeat pass.";
            this.iRepeatToolStripMenuItem.Text = "iRepeat";
            this.iRepeatToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVariable);
            // 
            // addArrayToolStripMenuItem
            // 
            this.addArrayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.variableToolStripMenuItem,
            this.vectorToolStripMenuItem});
            this.addArrayToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addArrayToolStripMenuItem.Image")));
            this.addArrayToolStripMenuItem.Name = "addArrayToolStripMenuItem";
            this.addArrayToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.addArrayToolStripMenuItem.Text = "Add Array";
            // 
            // variableToolStripMenuItem
            // 
            this.variableToolStripMenuItem.Name = "variableToolStripMenuItem";
            this.variableToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.variableToolStripMenuItem.Text = "Variable";
            this.variableToolStripMenuItem.Click += new System.EventHandler(this.AddNewArray);
            // 
            // vectorToolStripMenuItem
            // 
            this.vectorToolStripMenuItem.Name = "vectorToolStripMenuItem";
            this.vectorToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.vectorToolStripMenuItem.Text = "Vector";
            this.vectorToolStripMenuItem.Click += new System.EventHandler(this.AddNewArray);
            // 
            // addVectorToolStripMenuItem
            // 
            this.addVectorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem2,
            this.predefinedToolStripMenuItem3});
            this.addVectorToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addVectorToolStripMenuItem.Image")));
            this.addVectorToolStripMenuItem.Name = "addVectorToolStripMenuItem";
            this.addVectorToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.addVectorToolStripMenuItem.Text = "Add Vector";
            // 
            // newToolStripMenuItem2
            // 
            this.newToolStripMenuItem2.Name = "newToolStripMenuItem2";
            this.newToolStripMenuItem2.Size = new System.Drawing.Size(131, 22);
            this.newToolStripMenuItem2.Text = "New";
            this.newToolStripMenuItem2.Click += new System.EventHandler(this.AddNewVector);
            // 
            // predefinedToolStripMenuItem3
            // 
            this.predefinedToolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generalPurposeToolStripMenuItem1,
            this.toolStripSeparator11,
            this.vecAmbientToolStripMenuItem,
            this.vecDiffuseToolStripMenuItem,
            this.vecSpecularToolStripMenuItem,
            this.vecEmissiveToolStripMenuItem,
            this.vecCycleToolStripMenuItem,
            this.vecTimeToolStripMenuItem,
            this.vecFogColorToolStripMenuItem,
            this.vecFogColorToolStripMenuItem1,
            this.vecColorToolStripMenuItem,
            this.vecLightToolStripMenuItem,
            this.vecLightPos8ToolStripMenuItem,
            this.vecLightViewPos8ToolStripMenuItem,
            this.vecLightColor8ToolStripMenuItem,
            this.vecLightDir8ToolStripMenuItem,
            this.vecSunPosToolStripMenuItem,
            this.vecSunDirToolStripMenuItem,
            this.vecSunColorToolStripMenuItem,
            this.vecViewPosToolStripMenuItem,
            this.vecViewDirToolStripMenuItem,
            this.vecViewPortToolStripMenuItem,
            this.vecPortalToolStripMenuItem,
            this.vecPNormalToolStripMenuItem});
            this.predefinedToolStripMenuItem3.Name = "predefinedToolStripMenuItem3";
            this.predefinedToolStripMenuItem3.Size = new System.Drawing.Size(131, 22);
            this.predefinedToolStripMenuItem3.Text = "Predefined";
            // 
            // generalPurposeToolStripMenuItem1
            // 
            this.generalPurposeToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vecSkill17ToolStripMenuItem,
            this.vecSkill5ToolStripMenuItem,
            this.vecSkill9ToolStripMenuItem,
            this.vecSkill13ToolStripMenuItem,
            this.vecSkill17ToolStripMenuItem1,
            this.vecSkill41ToolStripMenuItem,
            this.vecSkill45ToolStripMenuItem});
            this.generalPurposeToolStripMenuItem1.Name = "generalPurposeToolStripMenuItem1";
            this.generalPurposeToolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.generalPurposeToolStripMenuItem1.Text = "General Purpose";
            // 
            // vecSkill17ToolStripMenuItem
            // 
            this.vecSkill17ToolStripMenuItem.Name = "vecSkill17ToolStripMenuItem";
            this.vecSkill17ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.vecSkill17ToolStripMenuItem.Tag = "A vector containing skill1 to skill4.";
            this.vecSkill17ToolStripMenuItem.Text = "vecSkill1";
            this.vecSkill17ToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecSkill5ToolStripMenuItem
            // 
            this.vecSkill5ToolStripMenuItem.Name = "vecSkill5ToolStripMenuItem";
            this.vecSkill5ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.vecSkill5ToolStripMenuItem.Tag = "A vector containing skill5 to skill8.";
            this.vecSkill5ToolStripMenuItem.Text = "vecSkill5";
            this.vecSkill5ToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecSkill9ToolStripMenuItem
            // 
            this.vecSkill9ToolStripMenuItem.Name = "vecSkill9ToolStripMenuItem";
            this.vecSkill9ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.vecSkill9ToolStripMenuItem.Tag = "A vector containing skill9 to skill12.";
            this.vecSkill9ToolStripMenuItem.Text = "vecSkill9";
            this.vecSkill9ToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecSkill13ToolStripMenuItem
            // 
            this.vecSkill13ToolStripMenuItem.Name = "vecSkill13ToolStripMenuItem";
            this.vecSkill13ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.vecSkill13ToolStripMenuItem.Tag = "A vector containing skill13 to skill16.";
            this.vecSkill13ToolStripMenuItem.Text = "vecSkill13";
            this.vecSkill13ToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecSkill17ToolStripMenuItem1
            // 
            this.vecSkill17ToolStripMenuItem1.Name = "vecSkill17ToolStripMenuItem1";
            this.vecSkill17ToolStripMenuItem1.Size = new System.Drawing.Size(125, 22);
            this.vecSkill17ToolStripMenuItem1.Tag = "A vector containing skill17 to skill20.";
            this.vecSkill17ToolStripMenuItem1.Text = "vecSkill17";
            this.vecSkill17ToolStripMenuItem1.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecSkill41ToolStripMenuItem
            // 
            this.vecSkill41ToolStripMenuItem.Name = "vecSkill41ToolStripMenuItem";
            this.vecSkill41ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.vecSkill41ToolStripMenuItem.Tag = "A vector containing skill41 to skill44.";
            this.vecSkill41ToolStripMenuItem.Text = "vecSkill41";
            this.vecSkill41ToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecSkill45ToolStripMenuItem
            // 
            this.vecSkill45ToolStripMenuItem.Name = "vecSkill45ToolStripMenuItem";
            this.vecSkill45ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.vecSkill45ToolStripMenuItem.Tag = "A vector containing skill45 to skill48.";
            this.vecSkill45ToolStripMenuItem.Text = "vecSkill45";
            this.vecSkill45ToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(174, 6);
            // 
            // vecAmbientToolStripMenuItem
            // 
            this.vecAmbientToolStripMenuItem.Name = "vecAmbientToolStripMenuItem";
            this.vecAmbientToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecAmbientToolStripMenuItem.Tag = "The material\'s ambient color.";
            this.vecAmbientToolStripMenuItem.Text = "vecAmbient";
            this.vecAmbientToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecDiffuseToolStripMenuItem
            // 
            this.vecDiffuseToolStripMenuItem.Name = "vecDiffuseToolStripMenuItem";
            this.vecDiffuseToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecDiffuseToolStripMenuItem.Tag = "The material\'s diffuse color.";
            this.vecDiffuseToolStripMenuItem.Text = "vecDiffuse";
            this.vecDiffuseToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecSpecularToolStripMenuItem
            // 
            this.vecSpecularToolStripMenuItem.Name = "vecSpecularToolStripMenuItem";
            this.vecSpecularToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecSpecularToolStripMenuItem.Tag = "The material\'s specular color.";
            this.vecSpecularToolStripMenuItem.Text = "vecSpecular";
            this.vecSpecularToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecEmissiveToolStripMenuItem
            // 
            this.vecEmissiveToolStripMenuItem.Name = "vecEmissiveToolStripMenuItem";
            this.vecEmissiveToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecEmissiveToolStripMenuItem.Tag = "The material\'s emissive color.";
            this.vecEmissiveToolStripMenuItem.Text = "vecEmissive";
            this.vecEmissiveToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecCycleToolStripMenuItem
            // 
            this.vecCycleToolStripMenuItem.Name = "vecCycleToolStripMenuItem";
            this.vecCycleToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecCycleToolStripMenuItem.Tag = "A vector of cyclic repeating time values.";
            this.vecCycleToolStripMenuItem.Text = "vecCycle";
            this.vecCycleToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecTimeToolStripMenuItem
            // 
            this.vecTimeToolStripMenuItem.Name = "vecTimeToolStripMenuItem";
            this.vecTimeToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecTimeToolStripMenuItem.Tag = "A vector containing time variables. ";
            this.vecTimeToolStripMenuItem.Text = "vecTime";
            this.vecTimeToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecFogColorToolStripMenuItem
            // 
            this.vecFogColorToolStripMenuItem.Name = "vecFogColorToolStripMenuItem";
            this.vecFogColorToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecFogColorToolStripMenuItem.Tag = "A vector calculated from the current view\'s clip and fog parameters.";
            this.vecFogColorToolStripMenuItem.Text = "vecFog";
            this.vecFogColorToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecFogColorToolStripMenuItem1
            // 
            this.vecFogColorToolStripMenuItem1.Name = "vecFogColorToolStripMenuItem1";
            this.vecFogColorToolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.vecFogColorToolStripMenuItem1.Tag = "The current fog color.";
            this.vecFogColorToolStripMenuItem1.Text = "vecFogColor";
            this.vecFogColorToolStripMenuItem1.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecColorToolStripMenuItem
            // 
            this.vecColorToolStripMenuItem.Name = "vecColorToolStripMenuItem";
            this.vecColorToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecColorToolStripMenuItem.Tag = "The current entity\'s color and transparency.";
            this.vecColorToolStripMenuItem.Text = "vecColor";
            this.vecColorToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecLightToolStripMenuItem
            // 
            this.vecLightToolStripMenuItem.Name = "vecLightToolStripMenuItem";
            this.vecLightToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecLightToolStripMenuItem.Tag = "A vector set from the sum of the entities\' red, green, blue values and the environment light.";
            this.vecLightToolStripMenuItem.Text = "vecLight";
            this.vecLightToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecLightPos8ToolStripMenuItem
            // 
            this.vecLightPos8ToolStripMenuItem.Name = "vecLightPos8ToolStripMenuItem";
            this.vecLightPos8ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecLightPos8ToolStripMenuItem.Tag = "The positions of the 8 closest dynamic lights, in world coordinates.";
            this.vecLightPos8ToolStripMenuItem.Text = "vecLightPos[8]";
            this.vecLightPos8ToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecLightViewPos8ToolStripMenuItem
            // 
            this.vecLightViewPos8ToolStripMenuItem.Name = "vecLightViewPos8ToolStripMenuItem";
            this.vecLightViewPos8ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecLightViewPos8ToolStripMenuItem.Tag = "The positions of the 8 closest dynamic lights, in view coordinates.";
            this.vecLightViewPos8ToolStripMenuItem.Text = "vecLightViewPos[8]";
            this.vecLightViewPos8ToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecLightColor8ToolStripMenuItem
            // 
            this.vecLightColor8ToolStripMenuItem.Name = "vecLightColor8ToolStripMenuItem";
            this.vecLightColor8ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecLightColor8ToolStripMenuItem.Tag = "The colors of the 8 closest dynamic lights.";
            this.vecLightColor8ToolStripMenuItem.Text = "vecLightColor[8]";
            this.vecLightColor8ToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecLightDir8ToolStripMenuItem
            // 
            this.vecLightDir8ToolStripMenuItem.Name = "vecLightDir8ToolStripMenuItem";
            this.vecLightDir8ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecLightDir8ToolStripMenuItem.Tag = "The normalized direction vectors of the 8 closest dynamic lights.";
            this.vecLightDir8ToolStripMenuItem.Text = "vecLightDir[8]";
            this.vecLightDir8ToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecSunPosToolStripMenuItem
            // 
            this.vecSunPosToolStripMenuItem.Name = "vecSunPosToolStripMenuItem";
            this.vecSunPosToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecSunPosToolStripMenuItem.Tag = "The position of the sun.";
            this.vecSunPosToolStripMenuItem.Text = "vecSunPos";
            this.vecSunPosToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecSunDirToolStripMenuItem
            // 
            this.vecSunDirToolStripMenuItem.Name = "vecSunDirToolStripMenuItem";
            this.vecSunDirToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecSunDirToolStripMenuItem.Tag = "The normalized direction vector of the sun.";
            this.vecSunDirToolStripMenuItem.Text = "vecSunDir";
            this.vecSunDirToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecSunColorToolStripMenuItem
            // 
            this.vecSunColorToolStripMenuItem.Name = "vecSunColorToolStripMenuItem";
            this.vecSunColorToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecSunColorToolStripMenuItem.Tag = "The color of the sun.";
            this.vecSunColorToolStripMenuItem.Text = "vecSunColor";
            this.vecSunColorToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecViewPosToolStripMenuItem
            // 
            this.vecViewPosToolStripMenuItem.Name = "vecViewPosToolStripMenuItem";
            this.vecViewPosToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecViewPosToolStripMenuItem.Tag = "The current view position.";
            this.vecViewPosToolStripMenuItem.Text = "vecViewPos";
            this.vecViewPosToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecViewDirToolStripMenuItem
            // 
            this.vecViewDirToolStripMenuItem.Name = "vecViewDirToolStripMenuItem";
            this.vecViewDirToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecViewDirToolStripMenuItem.Tag = "The current view normalized direction.";
            this.vecViewDirToolStripMenuItem.Text = "vecViewDir";
            this.vecViewDirToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecViewPortToolStripMenuItem
            // 
            this.vecViewPortToolStripMenuItem.Name = "vecViewPortToolStripMenuItem";
            this.vecViewPortToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecViewPortToolStripMenuItem.Tag = "The view and viewport pixel dimensions.";
            this.vecViewPortToolStripMenuItem.Text = "vecViewPort";
            this.vecViewPortToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecPortalToolStripMenuItem
            // 
            this.vecPortalToolStripMenuItem.Name = "vecPortalToolStripMenuItem";
            this.vecPortalToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecPortalToolStripMenuItem.Tag = "The current view portal position.";
            this.vecPortalToolStripMenuItem.Text = "vecPortal";
            this.vecPortalToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // vecPNormalToolStripMenuItem
            // 
            this.vecPNormalToolStripMenuItem.Name = "vecPNormalToolStripMenuItem";
            this.vecPNormalToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.vecPNormalToolStripMenuItem.Tag = "The current view portal normalized direction.";
            this.vecPNormalToolStripMenuItem.Text = "vecPNormal";
            this.vecPNormalToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedVector);
            // 
            // tsbtn_new_color
            // 
            this.tsbtn_new_color.Image = ((System.Drawing.Image)(resources.GetObject("tsbtn_new_color.Image")));
            this.tsbtn_new_color.Name = "tsbtn_new_color";
            this.tsbtn_new_color.Size = new System.Drawing.Size(146, 22);
            this.tsbtn_new_color.Text = "Add Color";
            this.tsbtn_new_color.Click += new System.EventHandler(this.AddNewColor);
            // 
            // addMatrixToolStripMenuItem
            // 
            this.addMatrixToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.predToolStripMenuItem,
            this.predefinedToolStripMenuItem2});
            this.addMatrixToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addMatrixToolStripMenuItem.Image")));
            this.addMatrixToolStripMenuItem.Name = "addMatrixToolStripMenuItem";
            this.addMatrixToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.addMatrixToolStripMenuItem.Text = "Add Matrix";
            // 
            // predToolStripMenuItem
            // 
            this.predToolStripMenuItem.Name = "predToolStripMenuItem";
            this.predToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.predToolStripMenuItem.Text = "New";
            this.predToolStripMenuItem.Click += new System.EventHandler(this.AddNewMatrix);
            // 
            // predefinedToolStripMenuItem2
            // 
            this.predefinedToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generalPurposeToolStripMenuItem,
            this.toolStripSeparator10,
            this.matWorldToolStripMenuItem,
            this.matViewInvToolStripMenuItem,
            this.matProjToolStripMenuItem,
            this.matViewProjToolStripMenuItem,
            this.matWorldToolStripMenuItem1,
            this.matWorldInvToolStripMenuItem,
            this.matWorldViewToolStripMenuItem,
            this.matWorldViewProjToolStripMenuItem,
            this.matTextureToolStripMenuItem,
            this.matTangentToolStripMenuItem});
            this.predefinedToolStripMenuItem2.Name = "predefinedToolStripMenuItem2";
            this.predefinedToolStripMenuItem2.Size = new System.Drawing.Size(131, 22);
            this.predefinedToolStripMenuItem2.Text = "Predefined";
            // 
            // generalPurposeToolStripMenuItem
            // 
            this.generalPurposeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.matMtlToolStripMenuItem1,
            this.matEffectToolStripMenuItem,
            this.matEffect1ToolStripMenuItem,
            this.matEffectToolStripMenuItem1,
            this.matEffectToolStripMenuItem2,
            this.matEffect4ToolStripMenuItem,
            this.matEffect5ToolStripMenuItem,
            this.matEffect6ToolStripMenuItem,
            this.matEffect7ToolStripMenuItem,
            this.matEffect8ToolStripMenuItem});
            this.generalPurposeToolStripMenuItem.Name = "generalPurposeToolStripMenuItem";
            this.generalPurposeToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.generalPurposeToolStripMenuItem.Text = "General Purpose";
            // 
            // matMtlToolStripMenuItem1
            // 
            this.matMtlToolStripMenuItem1.Name = "matMtlToolStripMenuItem1";
            this.matMtlToolStripMenuItem1.Size = new System.Drawing.Size(131, 22);
            this.matMtlToolStripMenuItem1.Tag = "A user writable general purpose matrix.";
            this.matMtlToolStripMenuItem1.Text = "matMtl";
            this.matMtlToolStripMenuItem1.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // matEffectToolStripMenuItem
            // 
            this.matEffectToolStripMenuItem.Name = "matEffectToolStripMenuItem";
            this.matEffectToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.matEffectToolStripMenuItem.Tag = "A user writable general purpose matrix.";
            this.matEffectToolStripMenuItem.Text = "matEffect";
            this.matEffectToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // matEffect1ToolStripMenuItem
            // 
            this.matEffect1ToolStripMenuItem.Name = "matEffect1ToolStripMenuItem";
            this.matEffect1ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.matEffect1ToolStripMenuItem.Tag = "A user writable general purpose matrix.";
            this.matEffect1ToolStripMenuItem.Text = "matEffect1";
            this.matEffect1ToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // matEffectToolStripMenuItem1
            // 
            this.matEffectToolStripMenuItem1.Name = "matEffectToolStripMenuItem1";
            this.matEffectToolStripMenuItem1.Size = new System.Drawing.Size(131, 22);
            this.matEffectToolStripMenuItem1.Tag = "A user writable general purpose matrix.";
            this.matEffectToolStripMenuItem1.Text = "matEffect2";
            this.matEffectToolStripMenuItem1.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // matEffectToolStripMenuItem2
            // 
            this.matEffectToolStripMenuItem2.Name = "matEffectToolStripMenuItem2";
            this.matEffectToolStripMenuItem2.Size = new System.Drawing.Size(131, 22);
            this.matEffectToolStripMenuItem2.Tag = "A user writable general purpose matrix.";
            this.matEffectToolStripMenuItem2.Text = "matEffect3";
            this.matEffectToolStripMenuItem2.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // matEffect4ToolStripMenuItem
            // 
            this.matEffect4ToolStripMenuItem.Name = "matEffect4ToolStripMenuItem";
            this.matEffect4ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.matEffect4ToolStripMenuItem.Tag = "A user writable general purpose matrix.";
            this.matEffect4ToolStripMenuItem.Text = "matEffect4";
            this.matEffect4ToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // matEffect5ToolStripMenuItem
            // 
            this.matEffect5ToolStripMenuItem.Name = "matEffect5ToolStripMenuItem";
            this.matEffect5ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.matEffect5ToolStripMenuItem.Tag = "A user writable general purpose matrix.";
            this.matEffect5ToolStripMenuItem.Text = "matEffect5";
            this.matEffect5ToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // matEffect6ToolStripMenuItem
            // 
            this.matEffect6ToolStripMenuItem.Name = "matEffect6ToolStripMenuItem";
            this.matEffect6ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.matEffect6ToolStripMenuItem.Tag = "A user writable general purpose matrix.";
            this.matEffect6ToolStripMenuItem.Text = "matEffect6";
            this.matEffect6ToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // matEffect7ToolStripMenuItem
            // 
            this.matEffect7ToolStripMenuItem.Name = "matEffect7ToolStripMenuItem";
            this.matEffect7ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.matEffect7ToolStripMenuItem.Tag = "A user writable general purpose matrix.";
            this.matEffect7ToolStripMenuItem.Text = "matEffect7";
            this.matEffect7ToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // matEffect8ToolStripMenuItem
            // 
            this.matEffect8ToolStripMenuItem.Name = "matEffect8ToolStripMenuItem";
            this.matEffect8ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.matEffect8ToolStripMenuItem.Tag = "A user writable general purpose matrix.";
            this.matEffect8ToolStripMenuItem.Text = "matEffect8";
            this.matEffect8ToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(170, 6);
            // 
            // matWorldToolStripMenuItem
            // 
            this.matWorldToolStripMenuItem.Name = "matWorldToolStripMenuItem";
            this.matWorldToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.matWorldToolStripMenuItem.Tag = "The view transformation matrix, determined by the view position and angles. ";
            this.matWorldToolStripMenuItem.Text = "matView";
            this.matWorldToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // matViewInvToolStripMenuItem
            // 
            this.matViewInvToolStripMenuItem.Name = "matViewInvToolStripMenuItem";
            this.matViewInvToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.matViewInvToolStripMenuItem.Tag = "The inverse view transformation matrix. ";
            this.matViewInvToolStripMenuItem.Text = "matViewInv";
            this.matViewInvToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // matProjToolStripMenuItem
            // 
            this.matProjToolStripMenuItem.Name = "matProjToolStripMenuItem";
            this.matProjToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.matProjToolStripMenuItem.Tag = "The view projection matrix, determined by the view aspect, arc, and clip_near / clip_far range. ";
            this.matProjToolStripMenuItem.Text = "matProj";
            this.matProjToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // matViewProjToolStripMenuItem
            // 
            this.matViewProjToolStripMenuItem.Name = "matViewProjToolStripMenuItem";
            this.matViewProjToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.matViewProjToolStripMenuItem.Tag = "The product of the view transformation and projection matrix.";
            this.matViewProjToolStripMenuItem.Text = "matViewProj";
            this.matViewProjToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // matWorldToolStripMenuItem1
            // 
            this.matWorldToolStripMenuItem1.Name = "matWorldToolStripMenuItem1";
            this.matWorldToolStripMenuItem1.Size = new System.Drawing.Size(173, 22);
            this.matWorldToolStripMenuItem1.Tag = "The world transformation matrix, determined by the entities\' position, scale, and angles.";
            this.matWorldToolStripMenuItem1.Text = "matWorld";
            this.matWorldToolStripMenuItem1.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // matWorldInvToolStripMenuItem
            // 
            this.matWorldInvToolStripMenuItem.Name = "matWorldInvToolStripMenuItem";
            this.matWorldInvToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.matWorldInvToolStripMenuItem.Tag = "The inverse world transformation matrix.";
            this.matWorldInvToolStripMenuItem.Text = "matWorldInv";
            this.matWorldInvToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // matWorldViewToolStripMenuItem
            // 
            this.matWorldViewToolStripMenuItem.Name = "matWorldViewToolStripMenuItem";
            this.matWorldViewToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.matWorldViewToolStripMenuItem.Tag = "The product of world and view matrix.";
            this.matWorldViewToolStripMenuItem.Text = "matWorldView";
            this.matWorldViewToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // matWorldViewProjToolStripMenuItem
            // 
            this.matWorldViewProjToolStripMenuItem.Name = "matWorldViewProjToolStripMenuItem";
            this.matWorldViewProjToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.matWorldViewProjToolStripMenuItem.Tag = "The product of the world, view, and projection matrix.";
            this.matWorldViewProjToolStripMenuItem.Text = "matWorldViewProj";
            this.matWorldViewProjToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // matTextureToolStripMenuItem
            // 
            this.matTextureToolStripMenuItem.Name = "matTextureToolStripMenuItem";
            this.matTextureToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.matTextureToolStripMenuItem.Tag = "The texture transformation matrix, determined by the entity\'s uv values.";
            this.matTextureToolStripMenuItem.Text = "matTexture";
            this.matTextureToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // matTangentToolStripMenuItem
            // 
            this.matTangentToolStripMenuItem.Name = "matTangentToolStripMenuItem";
            this.matTangentToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.matTangentToolStripMenuItem.Tag = "The matrix of values created for the 3rd texture coordinate set.";
            this.matTangentToolStripMenuItem.Text = "matTangent";
            this.matTangentToolStripMenuItem.Click += new System.EventHandler(this.AddPredefinedMatrix);
            // 
            // addTextureToolStripMenuItem
            // 
            this.addTextureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripMenuItem15});
            this.addTextureToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addTextureToolStripMenuItem.Image")));
            this.addTextureToolStripMenuItem.Name = "addTextureToolStripMenuItem";
            this.addTextureToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.addTextureToolStripMenuItem.Text = "Add Texture";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(133, 22);
            this.toolStripMenuItem5.Tag = "The skin1 of the current entity.";
            this.toolStripMenuItem5.Text = "entSkin1";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.AddPredefinedTexture);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(133, 22);
            this.toolStripMenuItem6.Tag = "The skin2 of the current entity.";
            this.toolStripMenuItem6.Text = "entSkin2";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.AddPredefinedTexture);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(133, 22);
            this.toolStripMenuItem7.Tag = "The skin3 of the current entity.";
            this.toolStripMenuItem7.Text = "entSkin3";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.AddPredefinedTexture);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(133, 22);
            this.toolStripMenuItem8.Tag = "The skin4 of the current entity.";
            this.toolStripMenuItem8.Text = "entSkin4";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.AddPredefinedTexture);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(133, 22);
            this.toolStripMenuItem9.Tag = "The skin1 of the current material.";
            this.toolStripMenuItem9.Text = "mtlSkin1";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.AddPredefinedTexture);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(133, 22);
            this.toolStripMenuItem10.Tag = "The skin2 of the current material.";
            this.toolStripMenuItem10.Text = "mtlSkin2";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.AddPredefinedTexture);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(133, 22);
            this.toolStripMenuItem11.Tag = "The skin3 of the current material.";
            this.toolStripMenuItem11.Text = "mtlSkin3";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.AddPredefinedTexture);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(133, 22);
            this.toolStripMenuItem12.Tag = "The skin4 of the current material.";
            this.toolStripMenuItem12.Text = "mtlSkin4";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.AddPredefinedTexture);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(133, 22);
            this.toolStripMenuItem13.Tag = "The render target of the current view.";
            this.toolStripMenuItem13.Text = "TargetMap";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.AddPredefinedTexture);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(133, 22);
            this.toolStripMenuItem14.Tag = "The stencil buffer target of the current view.";
            this.toolStripMenuItem14.Text = "StencilMap";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.AddPredefinedTexture);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(133, 22);
            this.toolStripMenuItem15.Tag = "The light map of the current entity.";
            this.toolStripMenuItem15.Text = "LightMap";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.AddPredefinedTexture);
            // 
            // addSamplerToolStripMenuItem
            // 
            this.addSamplerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addSamplerToolStripMenuItem.Image")));
            this.addSamplerToolStripMenuItem.Name = "addSamplerToolStripMenuItem";
            this.addSamplerToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.addSamplerToolStripMenuItem.Text = "Add Sampler";
            this.addSamplerToolStripMenuItem.Click += new System.EventHandler(this.AddNewSampler);
            // 
            // tsbtn_new_function
            // 
            this.tsbtn_new_function.Image = ((System.Drawing.Image)(resources.GetObject("tsbtn_new_function.Image")));
            this.tsbtn_new_function.Name = "tsbtn_new_function";
            this.tsbtn_new_function.Size = new System.Drawing.Size(146, 22);
            this.tsbtn_new_function.Text = "Add Function";
            this.tsbtn_new_function.Click += new System.EventHandler(this.AddNewFunction);
            // 
            // tstrip_effect
            // 
            this.tstrip_effect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.entityShadersToolStripMenuItem,
            this.toolStripSeparator7,
            this.generateMaterialToolStripMenuItem});
            this.tstrip_effect.Name = "tstrip_effect";
            this.tstrip_effect.Size = new System.Drawing.Size(49, 20);
            this.tstrip_effect.Text = "&Effect";
            // 
            // entityShadersToolStripMenuItem
            // 
            this.entityShadersToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("entityShadersToolStripMenuItem.Image")));
            this.entityShadersToolStripMenuItem.Name = "entityShadersToolStripMenuItem";
            this.entityShadersToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.entityShadersToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.entityShadersToolStripMenuItem.Text = "Compile";
            this.entityShadersToolStripMenuItem.Click += new System.EventHandler(this.CompileShader);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(164, 6);
            // 
            // generateMaterialToolStripMenuItem
            // 
            this.generateMaterialToolStripMenuItem.Name = "generateMaterialToolStripMenuItem";
            this.generateMaterialToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.generateMaterialToolStripMenuItem.Text = "Generate Material";
            this.generateMaterialToolStripMenuItem.Click += new System.EventHandler(this.ShowMaterialDefinition);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.indexToolStripMenuItem,
            this.toolStripSeparator8,
            this.aboutToolStripMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(44, 20);
            this.helpMenu.Text = "&Help";
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("indexToolStripMenuItem.Image")));
            this.indexToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.indexToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.indexToolStripMenuItem.Text = "&Manual";
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.OpenHelp);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(171, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.aboutToolStripMenuItem.Text = "About Effect Editor";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.ShowAboutDialog);
            // 
            // imglist_icons
            // 
            this.imglist_icons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglist_icons.ImageStream")));
            this.imglist_icons.TransparentColor = System.Drawing.Color.Transparent;
            this.imglist_icons.Images.SetKeyName(0, "arrow-repeat.png");
            this.imglist_icons.Images.SetKeyName(1, "counter-stop.png");
            this.imglist_icons.Images.SetKeyName(2, "table.png");
            this.imglist_icons.Images.SetKeyName(3, "vec.png");
            this.imglist_icons.Images.SetKeyName(4, "color.png");
            this.imglist_icons.Images.SetKeyName(5, "mat.png");
            this.imglist_icons.Images.SetKeyName(6, "tex.png");
            this.imglist_icons.Images.SetKeyName(7, "sampler.png");
            this.imglist_icons.Images.SetKeyName(8, "function.png");
            // 
            // lstview_components
            // 
            this.lstview_components.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstview_components.LabelEdit = true;
            this.lstview_components.LargeImageList = this.imglist_icons;
            this.lstview_components.Location = new System.Drawing.Point(0, 0);
            this.lstview_components.Name = "lstview_components";
            this.lstview_components.ShowItemToolTips = true;
            this.lstview_components.Size = new System.Drawing.Size(424, 78);
            this.lstview_components.SmallImageList = this.imglist_icons;
            this.lstview_components.TabIndex = 5;
            this.lstview_components.UseCompatibleStateImageBehavior = false;
            this.lstview_components.View = System.Windows.Forms.View.Tile;
            this.lstview_components.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GetClickedComponent);
            this.lstview_components.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.AfterEdit);
            this.lstview_components.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.BeforeEdit);
            // 
            // cms_passes
            // 
            this.cms_passes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsitem_vertex_shader,
            this.tsitem_pixel_shader,
            this.tsitem_render_states,
            this.toolStripSeparator9,
            this.dToolStripMenuItem,
            this.tsitem_rename_pass,
            this.tsitem_delete_pass});
            this.cms_passes.Name = "cms_components_pass";
            this.cms_passes.Size = new System.Drawing.Size(169, 142);
            this.cms_passes.Opening += new System.ComponentModel.CancelEventHandler(this.CheckPassSettings);
            // 
            // tsitem_vertex_shader
            // 
            this.tsitem_vertex_shader.Name = "tsitem_vertex_shader";
            this.tsitem_vertex_shader.Size = new System.Drawing.Size(168, 22);
            this.tsitem_vertex_shader.Text = "Edit Vertex Shader";
            this.tsitem_vertex_shader.Click += new System.EventHandler(this.ViewVertexShader);
            // 
            // tsitem_pixel_shader
            // 
            this.tsitem_pixel_shader.Name = "tsitem_pixel_shader";
            this.tsitem_pixel_shader.Size = new System.Drawing.Size(168, 22);
            this.tsitem_pixel_shader.Text = "Edit Pixel Shader";
            this.tsitem_pixel_shader.Click += new System.EventHandler(this.ViewPixelShader);
            // 
            // tsitem_render_states
            // 
            this.tsitem_render_states.Name = "tsitem_render_states";
            this.tsitem_render_states.Size = new System.Drawing.Size(168, 22);
            this.tsitem_render_states.Text = "Edit Render States";
            this.tsitem_render_states.Click += new System.EventHandler(this.ViewRenderStates);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(165, 6);
            // 
            // dToolStripMenuItem
            // 
            this.dToolStripMenuItem.Name = "dToolStripMenuItem";
            this.dToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.dToolStripMenuItem.Text = "Duplicate";
            this.dToolStripMenuItem.Click += new System.EventHandler(this.DuplicateComponent);
            // 
            // tsitem_rename_pass
            // 
            this.tsitem_rename_pass.Name = "tsitem_rename_pass";
            this.tsitem_rename_pass.Size = new System.Drawing.Size(168, 22);
            this.tsitem_rename_pass.Text = "Rename";
            this.tsitem_rename_pass.Click += new System.EventHandler(this.RenameComponent);
            // 
            // tsitem_delete_pass
            // 
            this.tsitem_delete_pass.Name = "tsitem_delete_pass";
            this.tsitem_delete_pass.Size = new System.Drawing.Size(168, 22);
            this.tsitem_delete_pass.Text = "Delete";
            this.tsitem_delete_pass.Click += new System.EventHandler(this.DeleteComponent);
            // 
            // cms_components
            // 
            this.cms_components.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsitem_duplicate_component,
            this.tsitem_rename_component,
            this.tsitem_delete_component});
            this.cms_components.Name = "cms_components";
            this.cms_components.Size = new System.Drawing.Size(125, 70);
            this.cms_components.Opening += new System.ComponentModel.CancelEventHandler(this.CheckComponentSettings);
            // 
            // tsitem_duplicate_component
            // 
            this.tsitem_duplicate_component.Name = "tsitem_duplicate_component";
            this.tsitem_duplicate_component.Size = new System.Drawing.Size(124, 22);
            this.tsitem_duplicate_component.Text = "Duplicate";
            this.tsitem_duplicate_component.Click += new System.EventHandler(this.DuplicateComponent);
            // 
            // tsitem_rename_component
            // 
            this.tsitem_rename_component.Name = "tsitem_rename_component";
            this.tsitem_rename_component.Size = new System.Drawing.Size(124, 22);
            this.tsitem_rename_component.Text = "Rename";
            this.tsitem_rename_component.Click += new System.EventHandler(this.RenameComponent);
            // 
            // tsitem_delete_component
            // 
            this.tsitem_delete_component.Name = "tsitem_delete_component";
            this.tsitem_delete_component.Size = new System.Drawing.Size(124, 22);
            this.tsitem_delete_component.Text = "Delete";
            this.tsitem_delete_component.Click += new System.EventHandler(this.DeleteComponent);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(424, 24);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 475);
            this.splitter1.TabIndex = 9;
            this.splitter1.TabStop = false;
            // 
            // dlg_export_fx
            // 
            this.dlg_export_fx.Filter = "Effect File|*.fx";
            this.dlg_export_fx.Title = "Export To .FX File";
            // 
            // dlg_save_effect
            // 
            this.dlg_save_effect.FileName = "New Effect";
            this.dlg_save_effect.Filter = "Shader Editor Files|*.lcfx";
            this.dlg_save_effect.Title = "Save Shader As";
            // 
            // dlg_open_effect
            // 
            this.dlg_open_effect.Filter = "Effect Editor Files|*.lcfx|Microsoft Effect Files|*.fx";
            this.dlg_open_effect.Title = "Open Effect File";
            // 
            // cms_functions
            // 
            this.cms_functions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editFunctionToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.cms_functions.Name = "cms_components";
            this.cms_functions.Size = new System.Drawing.Size(145, 98);
            // 
            // editFunctionToolStripMenuItem
            // 
            this.editFunctionToolStripMenuItem.Name = "editFunctionToolStripMenuItem";
            this.editFunctionToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.editFunctionToolStripMenuItem.Text = "Edit Function";
            this.editFunctionToolStripMenuItem.Click += new System.EventHandler(this.ViewFunction);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(141, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem2.Text = "Duplicate";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.DuplicateComponent);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem3.Text = "Rename";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.RenameComponent);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem4.Text = "Delete";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.DeleteComponent);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lstview_components);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 421);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(424, 78);
            this.panel1.TabIndex = 12;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(0, 418);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(424, 3);
            this.splitter2.TabIndex = 13;
            this.splitter2.TabStop = false;
            // 
            // pgr_main
            // 
            this.pgr_main.Dock = System.Windows.Forms.DockStyle.Right;
            this.pgr_main.Location = new System.Drawing.Point(427, 24);
            this.pgr_main.Name = "pgr_main";
            this.pgr_main.Size = new System.Drawing.Size(252, 475);
            this.pgr_main.TabIndex = 8;
            // 
            // frm_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 499);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pgr_main);
            this.Controls.Add(this.mnu_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.mnu_main;
            this.Name = "frm_main";
            this.Text = "Effect Editor - New Effect.lcfx";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.frm_main_Shown);
            this.mnu_main.ResumeLayout(false);
            this.mnu_main.PerformLayout();
            this.cms_passes.ResumeLayout(false);
            this.cms_components.ResumeLayout(false);
            this.cms_functions.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Form events & startup

        // show the dialog where you choose basic material properties
        void frm_main_Shown(object sender, EventArgs e)
        {
            // Runs once the main window first appears, and it opens the startup options modally,
            // so the user picks the basic settings before working.
            frm_startup_options options = new FXED.Forms.frm_startup_options();
            options.ShowDialog();
        }

        #endregion

        #region Component management

        // add a new render pass to the effect
        void AddNewPass(object sender, EventArgs e)
        {
            // Functions.GetNewName supplies the name from the base "Pass", and that name also
            // becomes the list item's Name and Text, which later lookups match against.
            Pass pass = new Pass(Functions.GetNewName("Pass"));
                // Both shader editors start hidden, so LoadComponents does not open windows for
                // them until the user opens them from the pass menu.
                pass.VertexShader.Visible = false;
                pass.PixelShader.Visible = false;

                // In "pp" mode a pass has no vertex shader at all, which is why LoadComponents,
                // DuplicateComponent and EditStructs check VertexShader for null before using it.
                if (Variables.shader_type == "pp")
                    pass.VertexShader = null;

            Variables.my_effect.Passes.Add(pass);

            // The icon is chosen by casting the ShaderIcons value to an image list index.
            ListViewItem item = new ListViewItem(pass.Name, (int)ShaderIcons.pass);
                         item.Name = pass.Name;
                         // The Tag "Pass" sends right clicks to cms_passes and selects the pass
                         // branches in the delete, rename and duplicate switches.
                         item.Tag = "Pass";

            lstview_components.Items.Add(item);

            // Unlike the other add handlers, a pass is not added to Variables.objects and no
            // highlighting refresh follows, matching DeleteComponent and DuplicateComponent, which
            // skip the name list for passes.
            pgr_main.SelectedObject = pass;
            // Reports the edit through Functions.ProjectChanged, as every handler that changes the
            // effect does.
            Functions.ProjectChanged();
        }

        // add a new variable to the effect
        void AddNewVariable(object sender, EventArgs e)
        {
            // The second argument is false here and true in AddPredefinedVariable, which matches
            // the PreDefined flag that the selection and rename handlers check.
            Variable var = new Variable(Functions.GetNewName("Variable"), false);
            Variables.my_effect.Variables.Add(var);

            ListViewItem item = new ListViewItem(var.Name, (int)ShaderIcons.variable);
                         item.Name = var.Name;
            // The name joins Variables.objects, the shared name list that UpdateHighlighting is
            // refreshed from just below.
            Variables.objects.Add(var.Name);

                         item.Tag = "Variable";

            lstview_components.Items.Add(item);

            pgr_main.SelectedObject = var;

            Functions.UpdateHighlighting();
            Functions.ProjectChanged();
        }

        /// <summary>
        /// Adds one of the predefined entity or view variables named by the clicked menu item,
        /// taking the item's Text as the variable name and its Tag as the comment.
        /// </summary>
        void AddPredefinedVariable(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            // If a variable with that name already exists, nothing happens, so clicking the same
            // predefined item twice adds it only once.
            if (Variables.my_effect.Variables.Find(var => var.Name == item.Text) != null)
                return;

            Variable predef_var = new Variable(item.Text, true);

            // iRepeat is the only predefined variable given the int data type; the others keep the
            // type the Variable constructor assigns.
            if (predef_var.Name == "iRepeat")
                predef_var.DataType = BasicDataTypes.@int;

            // The variable is added without selecting it in the grid, because GetClickedComponent
            // also shows nothing for predefined components.
            Variables.my_effect.Variables.Add(predef_var);

            ListViewItem list_item = new ListViewItem(predef_var.Name, (int)ShaderIcons.variable);
                         list_item.Name = predef_var.Name;
            Variables.objects.Add(predef_var.Name);

                         list_item.Tag = "Variable";

            lstview_components.Items.Add(list_item);

            // The menu item's description Tag becomes the component comment, which LoadComponents
            // later shows as the list tooltip.
            predef_var.Comment = item.Tag.ToString();

            Functions.UpdateHighlighting();
            Functions.ProjectChanged();
        }

        // add a new array to the effect
        void AddNewArray(object sender, EventArgs e)
        {
            // The "Variable" and "Vector" items under Add Array both route here.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            // The clicked item's Text, either "Variable" or "Vector", is passed to the Array
            // constructor as the second argument.
            Array arr = new Array(Functions.GetNewName("Array"), item.Text);
            Variables.my_effect.Arrays.Add(arr);

            ListViewItem list_item = new ListViewItem(arr.Name, (int)ShaderIcons.array);
                         list_item.Name = arr.Name;
            Variables.objects.Add(arr.Name);

                         list_item.Tag = "Array";

            lstview_components.Items.Add(list_item);

            pgr_main.SelectedObject = arr;

            Functions.UpdateHighlighting();
            Functions.ProjectChanged();
        }

        /// <summary>
        /// Creates a user vector with a generated name, lists it and selects it for editing.
        /// </summary>
        void AddNewVector(object sender, EventArgs e)
        {
            // False marks an ordinary vector, as opposed to the true passed by
            // AddPredefinedVector.
            Vector vec = new Vector(Functions.GetNewName("Vector"), false);
            Variables.my_effect.Vectors.Add(vec);

            ListViewItem item = new ListViewItem(vec.Name, (int)ShaderIcons.vector);
                         item.Name = vec.Name;
            Variables.objects.Add(vec.Name);

                         item.Tag = "Vector";

            lstview_components.Items.Add(item);

            pgr_main.SelectedObject = vec;

            Functions.UpdateHighlighting();
            Functions.ProjectChanged();
        }

        /// <summary>
        /// Adds the predefined vector named by the menu item's Text, ignoring the click when a
        /// vector of that name already exists.
        /// </summary>
        void AddPredefinedVector(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            if (Variables.my_effect.Vectors.Find(vec => vec.Name == item.Text) != null)
                return;

            Vector predef_vec = new Vector(item.Text, true);

            // vecFogColor is the only predefined vector narrowed to three elements; every other
            // one keeps the constructor's default.
            if (predef_vec.Name == "vecFogColor")
                predef_vec.Elements = "3";

            Variables.my_effect.Vectors.Add(predef_vec);

            ListViewItem list_item = new ListViewItem(predef_vec.Name, (int)ShaderIcons.vector);
                         list_item.Name = predef_vec.Name;

            // The light vectors are listed with their "[8]" suffix, but only the bare identifier
            // is registered. For example, "vecLightPos[8]" is stored as "vecLightPos". The same
            // mapping is repeated in LoadComponents and DeleteComponent, and all three must stay
            // in step, or Remove will miss the stored name.
            switch (predef_vec.Name)
            {
                case "vecLightPos[8]":
                    Variables.objects.Add("vecLightPos");
                    break;
                case "vecLightViewPos[8]":
                    Variables.objects.Add("vecLightViewPos");
                    break;
                case "vecLightColor[8]":
                    Variables.objects.Add("vecLightColor");
                    break;
                case "vecLightDir[8]":
                    Variables.objects.Add("vecLightDir");
                    break;
                default:
                    Variables.objects.Add(predef_vec.Name);
                    break;
            }

                         list_item.Tag = "Vector";

            lstview_components.Items.Add(list_item);

            predef_vec.Comment = item.Tag.ToString();

            Functions.UpdateHighlighting();
            Functions.ProjectChanged();
        }

        // add a new color to the effect
        void AddNewColor(object sender, EventArgs e)
        {
            // The Color here is the effect's own Color type, chosen by the using alias at the top
            // of the file, not System.Drawing.Color.
            Color col = new Color(Functions.GetNewName("Color"));
            Variables.my_effect.Colors.Add(col);

            ListViewItem item = new ListViewItem(col.Name, (int)ShaderIcons.color);
                         item.Name = col.Name;
            Variables.objects.Add(col.Name);

                         item.Tag = "Color";

            lstview_components.Items.Add(item);

            pgr_main.SelectedObject = col;

            Functions.UpdateHighlighting();
            Functions.ProjectChanged();
        }

        // add a new matrix to the effect
        void AddNewMatrix(object sender, EventArgs e)
        {
            // False marks a user matrix; predefined matrices are created with true and cannot be
            // renamed or duplicated.
            Matrix mat = new Matrix(Functions.GetNewName("Matrix"), false);
            Variables.my_effect.Matrices.Add(mat);

            ListViewItem item = new ListViewItem(mat.Name, (int)ShaderIcons.matrix);
                         item.Name = mat.Name;
            Variables.objects.Add(mat.Name);

                         item.Tag = "Matrix";

            lstview_components.Items.Add(item);

            pgr_main.SelectedObject = mat;

            Functions.UpdateHighlighting();
            Functions.ProjectChanged();
        }

        /// <summary>
        /// Adds a predefined matrix named by the menu item's Text, once only. The description in
        /// its Tag becomes the component comment.
        /// </summary>
        void AddPredefinedMatrix(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            // A duplicate check by name stops a second copy of the same predefined matrix from
            // being added.
            if (Variables.my_effect.Matrices.Find(mat => mat.Name == item.Text) != null)
                return;

            Matrix predef_mat = new Matrix(item.Text, true);

            Variables.my_effect.Matrices.Add(predef_mat);

            ListViewItem list_item = new ListViewItem(predef_mat.Name, (int)ShaderIcons.matrix);
                         list_item.Name = predef_mat.Name;
            Variables.objects.Add(predef_mat.Name);

                         list_item.Tag = "Matrix";

            lstview_components.Items.Add(list_item);

            predef_mat.Comment = item.Tag.ToString();

            Functions.UpdateHighlighting();
            Functions.ProjectChanged();
        }

        /// <summary>
        /// Adds a predefined texture such as entSkin1 or TargetMap, named by the item's Text.
        /// Textures are only added this way from this form, so they are all predefined, and
        /// CheckComponentSettings disables rename and duplicate for them.
        /// </summary>
        void AddPredefinedTexture(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            // The click is ignored if a texture with that name is already present.
            if (Variables.my_effect.Textures.Find(tex => tex.Name == item.Text) != null)
                return;

            Texture predef_tex = new Texture(item.Text, true);

            Variables.my_effect.Textures.Add(predef_tex);

            ListViewItem list_item = new ListViewItem(predef_tex.Name, (int)ShaderIcons.texture);
                         list_item.Name = predef_tex.Name;
            Variables.objects.Add(predef_tex.Name);

                         list_item.Tag = "Texture";

            lstview_components.Items.Add(list_item);

            predef_tex.Comment = item.Tag.ToString();

            Functions.UpdateHighlighting();
            Functions.ProjectChanged();
        }

        // add a new sampler to the effect
        void AddNewSampler(object sender, EventArgs e)
        {
            // Creates a sampler with a generated name, registers the name and selects the sampler.
            Sampler sam = new Sampler(Functions.GetNewName("Sampler"));
            Variables.my_effect.Samplers.Add(sam);

            ListViewItem item = new ListViewItem(sam.Name, (int)ShaderIcons.sampler);
                         item.Name = sam.Name;
            Variables.objects.Add(sam.Name);

                         item.Tag = "Sampler";

            lstview_components.Items.Add(item);

            pgr_main.SelectedObject = sam;

            Functions.UpdateHighlighting();
            Functions.ProjectChanged();
        }

        // add a new function to the effect
        void AddNewFunction(object sender, EventArgs e)
        {
            // Creates a function, lists it and opens its code editor straight away.
            Function fun = new Function(Functions.GetNewName("Function"));
            Variables.my_effect.Functions.Add(fun);

            ListViewItem item = new ListViewItem(fun.Name, (int)ShaderIcons.function);
                         // Name is copied from the item's Text, which equals fun.Name, so
                         // Items.Find works the same way as for the other kinds.
                         item.Name = item.Text;
            Variables.objects.Add(fun.Name);

                         item.Tag = "Function";

            lstview_components.Items.Add(item);

            // The editor window is tagged with the function name, which is how
            // RenameFunctionChildren and CloseFunctionChildren locate it later.
            frm_function fun_form = new frm_function(fun);
                         fun_form.Tag = fun.Name;
                         fun_form.MdiParent = this;
                         fun_form.Show();

            pgr_main.SelectedObject = fun;

            Functions.UpdateHighlighting();
            Functions.ProjectChanged();
        }

        // loads all the childforms and components in a simple structure
        public void LoadComponents()
        {
            // Rebuilds the interface from Variables.my_effect after a new or loaded project. It
            // assumes ResetObjects has already cleared the list, the grid, the name list and the
            // include checks, because it only adds items and only sets checks to true.
            EnableMenuItems(true);

            // The vertex shader menu item is enabled only for the "entity" shader type, and
            // CheckPassSettings adjusts it again each time the pass menu opens.
            if (Variables.shader_type == "entity")
            {
                tsitem_vertex_shader.Enabled = true;
            }
            else
            {
                tsitem_vertex_shader.Enabled = false;
            }

            // load variable objects
            foreach (ParentComponent var in Variables.my_effect.Variables)
            {
                // Components are listed in a fixed order by kind: variables, arrays, vectors,
                // colors, matrices, textures, samplers, functions and finally passes.
                ListViewItem item = new ListViewItem(var.Name, (int)ShaderIcons.variable);
                             item.Name = var.Name;
                // Each name is registered again here, since ResetObjects cleared
                // Variables.objects.
                Variables.objects.Add(var.Name);
                             item.Tag = "Variable";
                             // The stored comment becomes the hover text, which is shown because
                             // ShowItemToolTips is on.
                             item.ToolTipText = var.Comment;
                
                lstview_components.Items.Add(item);
            }

            // load array objects
            foreach (ParentComponent arr in Variables.my_effect.Arrays)
            {
                ListViewItem item = new ListViewItem(arr.Name, (int)ShaderIcons.array);
                             item.Name = arr.Name;
                Variables.objects.Add(arr.Name);
                             item.Tag = "Array";
                             item.ToolTipText = arr.Comment;

                lstview_components.Items.Add(item);
            }

            // load vector objects
            foreach (ParentComponent vec in Variables.my_effect.Vectors)
            {
                ListViewItem item = new ListViewItem(vec.Name, (int)ShaderIcons.vector);
                             item.Name = vec.Name;

                // This uses the same "[8]" suffix stripping as AddPredefinedVector, so a loaded
                // vecLightDir[8] registers as vecLightDir.
                switch (vec.Name)
                {
                    case "vecLightPos[8]":
                        Variables.objects.Add("vecLightPos");
                        break;
                    case "vecLightViewPos[8]":
                        Variables.objects.Add("vecLightViewPos");
                        break;
                    case "vecLightColor[8]":
                        Variables.objects.Add("vecLightColor");
                        break;
                    case "vecLightDir[8]":
                        Variables.objects.Add("vecLightDir");
                        break;
                    default:
                        Variables.objects.Add(vec.Name);
                        break;
                }
                             
                             item.Tag = "Vector";
                             item.ToolTipText = vec.Comment;

                lstview_components.Items.Add(item);
            }

            // load color objects
            foreach (ParentComponent col in Variables.my_effect.Colors)
            {
                ListViewItem item = new ListViewItem(col.Name, (int)ShaderIcons.color);
                             item.Name = col.Name;
                Variables.objects.Add(col.Name);
                             item.Tag = "Color";
                             item.ToolTipText = col.Comment;

                lstview_components.Items.Add(item);
            }

            // load matrix objects
            foreach (ParentComponent mat in Variables.my_effect.Matrices)
            {
                ListViewItem item = new ListViewItem(mat.Name, (int)ShaderIcons.matrix);
                             item.Name = mat.Name;
                Variables.objects.Add(mat.Name);
                             item.Tag = "Matrix";
                             item.ToolTipText = mat.Comment;

                lstview_components.Items.Add(item);
            }

            // load texture objects
            foreach (ParentComponent tex in Variables.my_effect.Textures)
            {
                ListViewItem item = new ListViewItem(tex.Name, (int)ShaderIcons.texture);
                             item.Name = tex.Name;
                Variables.objects.Add(tex.Name);
                             item.Tag = "Texture";
                             item.ToolTipText = tex.Comment;

                lstview_components.Items.Add(item);
            }

            // load sampler objects
            foreach (ParentComponent sam in Variables.my_effect.Samplers)
            {
                ListViewItem item = new ListViewItem(sam.Name, (int)ShaderIcons.sampler);
                             item.Name = sam.Name;
                Variables.objects.Add(sam.Name);
                             item.Tag = "Sampler";
                             item.ToolTipText = sam.Comment;

                lstview_components.Items.Add(item);
            }

            // load function objects
            foreach (Function fun in Variables.my_effect.Functions)
            {
                ListViewItem item = new ListViewItem(fun.Name, (int)ShaderIcons.function);
                             item.Name = item.Text;
                             item.Tag = "Function";
                             item.ToolTipText = fun.Comment;

                lstview_components.Items.Add(item);
                Variables.objects.Add(fun.Name);

                // Only functions whose editor was open when saved get their window reopened; the
                // Visible flag travels with the serialized effect.
                if (fun.Visible)
                {
                    frm_function function_form = new frm_function(fun);
                                 function_form.Tag = fun.Name;
                                 function_form.MdiParent = this;
                                 function_form.Show();
                                 function_form.BringToFront();
                }
            }

            // load pass objects
            foreach (Pass pass in Variables.my_effect.Passes)
            {
                ListViewItem item = new ListViewItem(pass.Name, (int)ShaderIcons.pass);
                             item.Name = pass.Name;
                             item.Tag = "Pass";
                             item.ToolTipText = pass.Comment;

                lstview_components.Items.Add(item);

                // The null check covers passes from "pp" projects, which have no vertex shader.
                if (pass.VertexShader != null)
                {
                    if (pass.VertexShader.Visible)
                    {
                        frm_shader shader_form = new frm_shader(pass.VertexShader);
                                   // Shader windows are tagged with the pass name, so
                                   // RenamePassChildren and ClosePassChildren can find them.
                                   shader_form.Tag = pass.Name;
                                   shader_form.MdiParent = this;
                                   shader_form.Show();
                                   shader_form.BringToFront();
                    }
                }

                if (pass.PixelShader != null)
                {
                    if (pass.PixelShader.Visible)
                    {
                        frm_shader shader_form = new frm_shader(pass.PixelShader);
                                   shader_form.Tag = pass.Name;
                                   shader_form.MdiParent = this;
                                   shader_form.Show();
                                   shader_form.BringToFront();
                    }
                }

                // Render states are not null-checked, because every pass reaching this point is
                // expected to carry a States object.
                if (pass.States.Visible)
                {
                    frm_renderstates states_form = new frm_renderstates(pass.States);
                                     states_form.Tag = pass.Name;
                                     states_form.MdiParent = this;
                                     states_form.Show();
                                     states_form.BringToFront();
                }
            }

            // load skin browser
            Variables.skins = new frm_skins();
            // The skin browser is recreated on each load, after ResetObjects closed the previous
            // one. It is parented and brought forward even when hidden, so ViewSkins can later
            // call Show on the same instance.
            Variables.skins.MdiParent = this;
            Variables.skins.BringToFront();
            if (Variables.my_effect.SkinsVisible)
            {
                Variables.skins.Show();
            }
            // The menu check mirrors the saved flag, so the next click on Skins toggles from the
            // right state.
            tsitem_skins.Checked = Variables.my_effect.SkinsVisible;

            // load effect preview
            Variables.preview = new frm_preview();
            Variables.preview.MdiParent = this;
            // The preview window is always shown. CompileShader later calls ApplyShader on this
            // instance.
            Variables.preview.Show();
            Variables.preview.BringToFront();

            // load skill browser
            Variables.skills = new frm_skills();
            Variables.skills.MdiParent = this;
            Variables.skills.BringToFront();
            if (Variables.my_effect.SkillsVisible)
            {
                Variables.skills.Show();
            }
            tsitem_skills.Checked = Variables.my_effect.SkillsVisible;

            // Skill captions are filled in after the skill browser exists, whether or not it is
            // visible.
            Variables.skills.SetSkillCaptions();

            // refresh include checkboxes
            foreach (ToolStripMenuItem item in tstrip_includes.DropDownItems)
            {
                // An include is checked when its menu Text, for example "fog", appears in the
                // effect's Includes list. Unmatched items stay as ResetObjects left them.
                if (Variables.my_effect.Includes.Contains(item.Text))
                    item.Checked = true;
            }

            // display actual properties
            pgr_main.SelectedObject = Variables.my_effect;

            // loading is finished
            Variables.project_changed = false;
            // The window title is refreshed after the project is marked unchanged, at the end of
            // loading.
            Functions.UpdateCurrentName();
        }

        // display properties of the selected component,
        // show actual shader or render state form
        void GetClickedComponent(object sender, MouseEventArgs e)
        {
            // Handles every mouse click on the component list. A left click shows the clicked
            // component in the grid, and any other button opens the context menu for its kind.
            ParentComponent found = null;

            // GetItemAt returns null for clicks on empty space, and then nothing happens.
            ListViewItem item = lstview_components.GetItemAt(e.X, e.Y);

            if (item != null)
            {
                // show properties in property grids
                if (e.Button == MouseButtons.Left)
                {
                    // Each kind is looked up in its own collection by the item's Text. A Tag
                    // outside these cases leaves found null, and the grid stays as it was.
                    switch (item.Tag.ToString())
                    {
                        case "Pass":
                            // Passes are never predefined, so they go to the grid directly without
                            // the PreDefined check below.
                            pgr_main.SelectedObject = Variables.my_effect.Passes.Find(pass => pass.Name == item.Text);
                            break;

                        case "Array":
                            found = Variables.my_effect.Arrays.Find(arr => arr.Name == item.Text);
                            break;

                        case "Variable":
                            found = Variables.my_effect.Variables.Find(var => var.Name == item.Text);
                            break;

                        case "Vector":
                            found = Variables.my_effect.Vectors.Find(vec => vec.Name == item.Text);
                            break;

                        case "Color":
                            found = Variables.my_effect.Colors.Find(col => col.Name == item.Text);
                            break;

                        case "Matrix":
                            found = Variables.my_effect.Matrices.Find(mat => mat.Name == item.Text);
                            break;

                        case "Texture":
                            found = Variables.my_effect.Textures.Find(tex => tex.Name == item.Text);
                            break;

                        case "Sampler":
                            found = Variables.my_effect.Samplers.Find(sam => sam.Name == item.Text);
                            break;

                        case "Function":
                            found = Variables.my_effect.Functions.Find(fun => fun.Name == item.Text);
                            break;
                    }

                    if (found != null)
                    {
                        // Predefined components cannot be edited, so the grid is cleared instead
                        // of showing their properties.
                        if (!found.PreDefined)
                            pgr_main.SelectedObject = found;
                        else
                            pgr_main.SelectedObject = null;
                    }

                    // Left clicks end here, so no context menu opens for them.
                    return;
                }

                // For any non-left button the menu is chosen by kind: cms_passes for passes,
                // cms_functions for functions and cms_components for the rest, each shown at the
                // cursor in screen coordinates.
                if (item.Tag.ToString() == "Pass")
                {
                    // show pass menu
                    cms_passes.Show(lstview_components.PointToScreen(e.Location));
                    return;
                }

                if (item.Tag.ToString() == "Function")
                {
                    // show function menu
                    cms_functions.Show(lstview_components.PointToScreen(e.Location));
                    return;
                }

                // show component menu
                cms_components.Show(lstview_components.PointToScreen(e.Location));
            }
        }

        // check if we can rename and clone current component
        void CheckComponentSettings(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs as cms_components opens and reads SelectedItems[0], relying on the click that
            // opened the menu having also selected the item. Passes use their own menu and are not
            // handled here.
            ParentComponent found = null;

            // The same kind-based lookup as in GetClickedComponent, but it is driven by the
            // selection rather than the click position.
            switch (lstview_components.SelectedItems[0].Tag.ToString())
            {
                case "Variable":
                    found = Variables.my_effect.Variables.Find(var => var.Name == lstview_components.SelectedItems[0].Text);
                    break;

                case "Array":
                    found = Variables.my_effect.Arrays.Find(arr => arr.Name == lstview_components.SelectedItems[0].Text);
                    break;
                
                case "Vector":
                    found = Variables.my_effect.Vectors.Find(vec => vec.Name == lstview_components.SelectedItems[0].Text);
                    break;

                case "Color":
                    found = Variables.my_effect.Colors.Find(col => col.Name == lstview_components.SelectedItems[0].Text);
                    break;

                case "Matrix":
                    found = Variables.my_effect.Matrices.Find(mat => mat.Name == lstview_components.SelectedItems[0].Text);
                    break;

                case "Texture":
                    found = Variables.my_effect.Textures.Find(tex => tex.Name == lstview_components.SelectedItems[0].Text);
                    break;

                case "Sampler":
                    found = Variables.my_effect.Samplers.Find(sam => sam.Name == lstview_components.SelectedItems[0].Text);
                    break;

                case "Function":
                    found = Variables.my_effect.Functions.Find(fun => fun.Name == lstview_components.SelectedItems[0].Text);
                    break;
            }

            // Predefined components can only be deleted, so rename and duplicate are switched off
            // for them and back on for everything else. Delete is always left enabled.
            if (found.PreDefined)
            {
                tsitem_rename_component.Enabled = false;
                tsitem_duplicate_component.Enabled = false;
            }
            else
            {
                tsitem_rename_component.Enabled = true;
                tsitem_duplicate_component.Enabled = true;
            }
        }

        // delete the given component from the effect
        void DeleteComponent(object sender, EventArgs e)
        {
            // Deletes the selected component after a Yes/No confirmation. Every step reads the
            // kind and name from SelectedItems[0], so the list item itself is removed only at the
            // end. If it went first, the later lookups would refer to another item or fail.
            if (MessageBox.Show("Are you sure you want to delete the selected component?",
                                "Confirm deletion",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question)
                                == DialogResult.Yes)
            {
                // delete component based on object type
                switch (lstview_components.SelectedItems[0].Tag.ToString())
                {
                    case "Pass":
                        // RemoveAll removes every pass with that name, not only the first.
                        Variables.my_effect.Passes.RemoveAll(pass => pass.Name == lstview_components.SelectedItems[0].Text);

                        // remove children
                        ClosePassChildren(lstview_components.SelectedItems[0].Text, "Both");
                        // References to the deleted pass elsewhere in the effect are replaced with
                        // "(none)", the same marker CheckPassSettings treats as "not linked".
                        Functions.UpdateReferences("Pass", lstview_components.SelectedItems[0].Text, "(none)");
                        break;

                    case "Variable":
                        Variables.my_effect.Variables.RemoveAll(var => var.Name == lstview_components.SelectedItems[0].Text);
                        break;

                    case "Array":
                        Variables.my_effect.Arrays.RemoveAll(arr => arr.Name == lstview_components.SelectedItems[0].Text);
                        break;

                    case "Vector":
                        Variables.my_effect.Vectors.RemoveAll(vec => vec.Name == lstview_components.SelectedItems[0].Text);
                        break;

                    case "Color":
                        Variables.my_effect.Colors.RemoveAll(col => col.Name == lstview_components.SelectedItems[0].Text);
                        break;

                    case "Matrix":
                        Variables.my_effect.Matrices.RemoveAll(mat => mat.Name == lstview_components.SelectedItems[0].Text);
                        break;

                    case "Texture":
                        Variables.my_effect.Textures.RemoveAll(tex => tex.Name == lstview_components.SelectedItems[0].Text);
                        // Textures get the same reference cleanup as passes, so samplers or other
                        // components pointing at the removed texture fall back to "(none)".
                        Functions.UpdateReferences("Texture", lstview_components.SelectedItems[0].Text, "(none)");
                        break;

                    case "Sampler":
                        Variables.my_effect.Samplers.RemoveAll(sam => sam.Name == lstview_components.SelectedItems[0].Text);
                        break;

                    case "Function":
                        // The function's editor window is closed right after the function is
                        // removed, so no window stays open for a function that no longer exists.
                        Variables.my_effect.Functions.RemoveAll(fun => fun.Name == lstview_components.SelectedItems[0].Text);

                        // remove function form
                        CloseFunctionChildren(lstview_components.SelectedItems[0].Text);
                        break;
                }

                // remove objects that are not passes
                if (lstview_components.SelectedItems[0].Tag.ToString() != "Pass")
                {
                    // The registered name is removed using the same "[8]" mapping as when it was
                    // added. For example, deleting "vecLightColor[8]" removes "vecLightColor" from
                    // Variables.objects.
                    switch (lstview_components.SelectedItems[0].Text)
                    {
                        case "vecLightPos[8]":
                            Variables.objects.Remove("vecLightPos");
                            break;
                        case "vecLightViewPos[8]":
                            Variables.objects.Remove("vecLightViewPos");
                            break;
                        case "vecLightColor[8]":
                            Variables.objects.Remove("vecLightColor");
                            break;
                        case "vecLightDir[8]":
                            Variables.objects.Remove("vecLightDir");
                            break;
                        default:
                            Variables.objects.Remove(lstview_components.SelectedItems[0].Text);
                            break;
                    }
                    

                    // Highlighting is refreshed only for non-pass deletions, since passes never
                    // enter the name list.
                    Functions.UpdateHighlighting();
                }

                // remove item
                lstview_components.SelectedItems[0].Remove();

                // clear properties
                pgr_main.SelectedObject = null;
                // The grid is cleared before this call, so it never keeps showing the removed
                // object.
                Functions.ProjectChanged();
            }
        }

        // activate the editing mode for the clicked item
        void RenameComponent(object sender, EventArgs e)
        {
            // Starts in-place editing of the selected label. BeforeEdit may cancel it for
            // predefined components, and AfterEdit applies the new name.
            lstview_components.SelectedItems[0].BeginEdit();
        }

        // duplicate the selected component
        void DuplicateComponent(object sender, EventArgs e)
        {
            // Copies the selected component through Functions.Clone, gives the copy a fresh name
            // from GetNewName with the kind as its base, adds it to the effect and lists it. The
            // new name comes from the kind, so duplicating "Glow" yields a generated "Variable…"
            // name rather than one based on "Glow".
            string new_name = string.Empty;

            switch (lstview_components.SelectedItems[0].Tag.ToString())
            {
                case "Pass":
                    Pass pass = (Pass)Functions.Clone(Variables.my_effect.Passes.Find(p => p.Name == lstview_components.SelectedItems[0].Text));
                    // SetName is used on the copy instead of assigning Name, before the copy is
                    // added to the effect.
                    pass.SetName(Functions.GetNewName((string)lstview_components.SelectedItems[0].Tag));
                    if (pass.VertexShader != null)
                    {
                        // The copy's shader windows are marked hidden and their saved position is
                        // reset to (0, 0), so LoadComponents will not reopen them on top of the
                        // original's windows.
                        pass.VertexShader.Visible = false;
                        pass.VertexShader.Location = new Point(0, 0);
                    }
                    pass.PixelShader.Visible = false;
                    pass.PixelShader.Location = new Point(0, 0);

                    Variables.my_effect.Passes.Add(pass);
                    new_name = pass.Name;
                    pgr_main.SelectedObject = pass;
                    break;

                case "Variable":
                    ParentComponent var = (ParentComponent)Functions.Clone(Variables.my_effect.Variables.Find(com => com.Name == lstview_components.SelectedItems[0].Text));
                                    var.SetName(Functions.GetNewName((string)lstview_components.SelectedItems[0].Tag));

                    Variables.my_effect.Variables.Add(var);
                    new_name = var.Name;
                    pgr_main.SelectedObject = var;
                    break;

                case "Array":
                    ParentComponent arr = (ParentComponent)Functions.Clone(Variables.my_effect.Arrays.Find(com => com.Name == lstview_components.SelectedItems[0].Text));
                    arr.SetName(Functions.GetNewName((string)lstview_components.SelectedItems[0].Tag));

                    Variables.my_effect.Arrays.Add(arr);
                    new_name = arr.Name;
                    pgr_main.SelectedObject = arr;
                    break;

                case "Vector":
                    ParentComponent vec = (ParentComponent)Functions.Clone(Variables.my_effect.Vectors.Find(com => com.Name == lstview_components.SelectedItems[0].Text));
                    vec.SetName(Functions.GetNewName((string)lstview_components.SelectedItems[0].Tag));

                    Variables.my_effect.Vectors.Add(vec);
                    new_name = vec.Name;
                    pgr_main.SelectedObject = vec;
                    break;

                case "Color":
                    ParentComponent col = (ParentComponent)Functions.Clone(Variables.my_effect.Colors.Find(com => com.Name == lstview_components.SelectedItems[0].Text));
                    col.SetName(Functions.GetNewName((string)lstview_components.SelectedItems[0].Tag));

                    Variables.my_effect.Colors.Add(col);
                    new_name = col.Name;
                    pgr_main.SelectedObject = col;
                    break;

                case "Matrix":
                    ParentComponent mat = (ParentComponent)Functions.Clone(Variables.my_effect.Matrices.Find(com => com.Name == lstview_components.SelectedItems[0].Text));
                    mat.SetName(Functions.GetNewName((string)lstview_components.SelectedItems[0].Tag));

                    Variables.my_effect.Matrices.Add(mat);
                    new_name = mat.Name;
                    pgr_main.SelectedObject = mat;
                    break;
                
                case "Sampler":
                    ParentComponent sam = (ParentComponent)Functions.Clone(Variables.my_effect.Samplers.Find(com => com.Name == lstview_components.SelectedItems[0].Text));
                    sam.SetName(Functions.GetNewName((string)lstview_components.SelectedItems[0].Tag));

                    Variables.my_effect.Samplers.Add(sam);
                    new_name = sam.Name;
                    pgr_main.SelectedObject = sam;
                    break;

                case "Function":
                    ParentComponent fun = (ParentComponent)Functions.Clone(Variables.my_effect.Functions.Find(com => com.Name == lstview_components.SelectedItems[0].Text));
                    fun.SetName(Functions.GetNewName((string)lstview_components.SelectedItems[0].Tag));

                    Variables.my_effect.Functions.Add(fun);
                    new_name = fun.Name;
                    pgr_main.SelectedObject = fun;
                    break;
            }
            
            // The new item reuses the source item's icon index and Tag, so the copy behaves like
            // the same kind in every later switch.
            ListViewItem item = new ListViewItem(new_name, lstview_components.SelectedItems[0].ImageIndex);
                         item.Name = item.Text;
                         item.Tag = lstview_components.SelectedItems[0].Tag;
            lstview_components.Items.Add(item);

            // Passes are again kept out of Variables.objects; every other duplicated name is
            // registered.
            if (lstview_components.SelectedItems[0].Tag.ToString() != "Pass")
                Variables.objects.Add(new_name);

            Functions.UpdateHighlighting();

            Functions.ProjectChanged();
        }

        // add specific events before editing
        void BeforeEdit(object sender, LabelEditEventArgs e)
        {
            // Cancels label editing for predefined components. It switches on the edited item's
            // Tag but finds the component by SelectedItems[0].Text, which is the same item when
            // editing starts from RenameComponent.
            ParentComponent found = null;

            // Passes have no case here, so a pass can always be renamed.
            switch (lstview_components.Items[e.Item].Tag.ToString())
            {
                case "Variable":
                    found = Variables.my_effect.Variables.Find(var => var.Name == lstview_components.SelectedItems[0].Text);
                    break;

                case "Array":
                    found = Variables.my_effect.Arrays.Find(arr => arr.Name == lstview_components.SelectedItems[0].Text);
                    break;

                case "Vector":
                    found = Variables.my_effect.Vectors.Find(vec => vec.Name == lstview_components.SelectedItems[0].Text);
                    break;

                case "Color":
                    found = Variables.my_effect.Colors.Find(col => col.Name == lstview_components.SelectedItems[0].Text);
                    break;

                case "Matrix":
                    found = Variables.my_effect.Matrices.Find(mat => mat.Name == lstview_components.SelectedItems[0].Text);
                    break;

                case "Texture":
                    found = Variables.my_effect.Textures.Find(tex => tex.Name == lstview_components.SelectedItems[0].Text);
                    break;

                case "Sampler":
                    found = Variables.my_effect.Samplers.Find(sam => sam.Name == lstview_components.SelectedItems[0].Text);
                    break;

                case "Function":
                    found = Variables.my_effect.Functions.Find(fun => fun.Name == lstview_components.SelectedItems[0].Text);
                    break;
            }

            if (found != null)
            {
                if (found.PreDefined)
                {
                    e.CancelEdit = true;
                }
            }
        }

        // add specific events after editing
        void AfterEdit(object sender, LabelEditEventArgs e)
        {
            // Runs when a label edit ends. The new label must pass Functions.CheckNameIsUnique for
            // components, and otherwise the edit is cancelled and the list keeps the old text.
            if (Functions.CheckNameIsUnique(e.Label, "component"))
            {
                switch(lstview_components.Items[e.Item].Tag.ToString())
                {
                    case "Pass":
                        // During AfterLabelEdit the item's Text still holds the old name; the
                        // ListView applies e.Label only after this handler returns without
                        // cancelling. That is why every case below looks up the component by
                        // Items[e.Item].Text.
                        string old_name = lstview_components.Items[e.Item].Text;
                        // Setting Name on the found object is how the effect itself is renamed.
                        Variables.my_effect.Passes.Find(pass => pass.Name == old_name).Name = e.Label;
                        break;

                    case "Variable":
                        Variables.my_effect.Variables.Find(var => var.Name == lstview_components.Items[e.Item].Text).Name = e.Label;
                        break;

                    case "Array":
                        Variables.my_effect.Arrays.Find(arr => arr.Name == lstview_components.Items[e.Item].Text).Name = e.Label;
                        break;

                    case "Vector":
                        Variables.my_effect.Vectors.Find(vec => vec.Name == lstview_components.Items[e.Item].Text).Name = e.Label;
                        break;

                    case "Color":
                        Variables.my_effect.Colors.Find(col => col.Name == lstview_components.Items[e.Item].Text).Name = e.Label;
                        break;

                    case "Matrix":
                        Variables.my_effect.Matrices.Find(mat => mat.Name == lstview_components.Items[e.Item].Text).Name = e.Label;
                        break;

                    case "Texture":
                        Variables.my_effect.Textures.Find(tex => tex.Name == lstview_components.Items[e.Item].Text).Name = e.Label;
                        break;

                    case "Sampler":
                        Variables.my_effect.Samplers.Find(sam => sam.Name == lstview_components.Items[e.Item].Text).Name = e.Label;
                        break;

                    case "Function":
                        Variables.my_effect.Functions.Find(fun => fun.Name == lstview_components.Items[e.Item].Text).Name = e.Label;
                        break;
                }

                // Name is updated by hand because the ListView commits only Text. Without this,
                // Items.Find in RenameComponent and SetComponentTooltip would still look for the
                // old name.
                lstview_components.Items[e.Item].Name = e.Label;
                
                Functions.UpdateHighlighting();
                // The grid is refreshed so a shown component displays its new name.
                pgr_main.Refresh();
            }
            else
            {
                e.CancelEdit = true;
            }
        }

        // rename an item in the component list
        public void RenameComponent(string old_name, string new_name)
        {
            // Renames a list item from outside this form. Items.Find searches by Name, so Text is
            // changed first while Name still equals old_name, and Name is changed on the second
            // lookup. old_name must exist, because indexing the empty result of a failed Find
            // throws.
            lstview_components.Items.Find(old_name, true)[0].Text = new_name;
            lstview_components.Items.Find(old_name, true)[0].Name = new_name;
        }

        public void SetComponentTooltip(string name, string tooltip)
        {
            // Like RenameComponent, this needs an item whose Name equals the given name.
            lstview_components.Items.Find(name, true)[0].ToolTipText = tooltip;
        }

        // show child form of the current function
        void ViewFunction(object sender, EventArgs e)
        {
            // Looks for an open editor whose window text equals the function's name. If one exists
            // it is brought forward; otherwise a new frm_function is opened for the function.
            frm_function form = (frm_function)FindForm(lstview_components.SelectedItems[0].Text);

            if (form != null)
            {
                form.BringToFront();
            }
            else
            {
                Function fun = (Function)Variables.my_effect.Functions.Find(f => f.Name == lstview_components.SelectedItems[0].Text);
                form = new frm_function(fun);
                // The Tag holds the function name, so the rename and close helpers below can match
                // this window.
                form.Tag = fun.Name;
                form.MdiParent = this;
                form.Show();
                form.BringToFront();
            }
        }

        // update tags for all child forms that belong to this function
        // this is needed when renaming a function
        public void RenameFunctionChildren(string old_name, string new_name)
        {
            // Finds the function's windows by their Tag, then updates both Tag and Text, so
            // FindForm, which matches on Text, still finds the window under the new name.
            foreach (Form form in this.MdiChildren)
            {
                if (form is frm_function)
                {
                    if (form.Tag.ToString() == old_name)
                    {
                        form.Tag = new_name;
                        form.Text = new_name;
                    }
                }
            }
        }

        // close all child forms that belong to the function
        // that is to be deleted
        public void CloseFunctionChildren(string function_name)
        {
            // Closing inside the loop is possible because MdiChildren returns a separate array
            // rather than a live collection.
            foreach (Form form in this.MdiChildren)
            {
                if (form is frm_function)
                {
                    if (form.Tag.ToString() == function_name)
                    {
                        form.Close();
                    }
                }
            }
        }

        #endregion

        #region Pass handling

        // enable and disable specific pass menu items
        void CheckPassSettings(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs as the pass menu opens, and it finds the pass by the selected item's text.
            Pass found = Variables.my_effect.Passes.Find(pass => pass.Name == lstview_components.SelectedItems[0].Text);

            // Delete is allowed only while more than one pass exists, so the menu never removes
            // the last pass. For example, with Passes.Count == 1 the item is greyed out.
            if (Variables.my_effect.Passes.Count > 1)
            {
                tsitem_delete_pass.Enabled = true;
            }
            else
            {
                tsitem_delete_pass.Enabled = false;
            }

            // In "pp" mode the vertex shader item is always disabled, since those passes have no
            // vertex shader.
            if (Variables.shader_type == "pp")
            {
                tsitem_vertex_shader.Enabled = false;
            }
            else
            {
                // A pass whose VertexLink is anything other than "(none)" does not get its own
                // vertex shader editor. For example, a VertexLink of "Pass1" disables the item.
                if (found.VertexLink != "(none)")
                {
                    tsitem_vertex_shader.Enabled = false;
                }
                else
                {
                    tsitem_vertex_shader.Enabled = true;
                }
            }

            // The pixel shader editor follows the same rule through PixelLink, in every mode.
            if (found.PixelLink != "(none)")
            {
                tsitem_pixel_shader.Enabled = false;
            }
            else
            {
                tsitem_pixel_shader.Enabled = true;
            }
        }

        // show child form of the selected pass
        void ViewVertexShader(object sender, EventArgs e)
        {
            // Finds an existing window by the title "Vertex Shader (<pass>)". This has to match
            // the text RenamePassChildren builds from MyShader.Type plus " Shader (" + name + ")",
            // or a second window would be opened.
            frm_shader form = (frm_shader)FindForm("Vertex Shader (" + lstview_components.SelectedItems[0].Text + ")");

            if (form != null)
            {
                form.BringToFront();
            }
            else
            {
                Pass pass = Variables.my_effect.Passes.Find(p => p.Name == lstview_components.SelectedItems[0].Text);
                         // Setting Visible records that the editor is open, so LoadComponents
                         // reopens it after a save and reload.
                         pass.VertexShader.Visible = true;

                       form = new frm_shader(pass.VertexShader);
                       form.Tag = pass.Name;
               
                       form.MdiParent = this;
                       form.Show();
                       form.BringToFront();
            }
        }

        // show child form of the selected pass
        void ViewPixelShader(object sender, EventArgs e)
        {
            // This is the pixel counterpart of ViewVertexShader, matched by the title "Pixel
            // Shader (<pass>)".
            frm_shader form = (frm_shader)FindForm("Pixel Shader (" + lstview_components.SelectedItems[0].Text + ")");

            if (form != null)
            {
                form.BringToFront();
            }
            else
            {
                Pass pass = Variables.my_effect.Passes.Find(p => p.Name == lstview_components.SelectedItems[0].Text);
                         // The open state is saved with the pass through the Visible flag.
                         pass.PixelShader.Visible = true;

                       form = new frm_shader(pass.PixelShader);
                       form.Tag = pass.Name;
               
                       form.MdiParent = this;
                       form.Show();
                       form.BringToFront();
            }
        }

        // show child form of the selected pass
        void ViewRenderStates(object sender, EventArgs e)
        {
            // Finds an open render state window by the title "Render States (<pass>)" and opens a
            // new one tagged with the pass name when none is found.
            frm_renderstates form = (frm_renderstates)FindForm("Render States (" + lstview_components.SelectedItems[0].Text + ")");

            if (form != null)
            {
                form.BringToFront();
            }
            else
            {
                Pass pass = Variables.my_effect.Passes.Find(p => p.Name == lstview_components.SelectedItems[0].Text);

               form = new frm_renderstates(pass.States);
               form.Tag = pass.Name;

               form.MdiParent = this;
               form.Show();
               form.BringToFront();
            }
        }

        // update tags for all child forms that belong to this pass
        // this is needed when renaming a pass
        public void RenamePassChildren(string old_name, string new_name)
        {
            // Runs after a pass rename. It moves the Tag of each shader and render state window to
            // the new name and rebuilds its title in the format the View… handlers search for. For
            // example, renaming Pass1 to Bloom gives "Pixel Shader (Bloom)".
            foreach (Form form in this.MdiChildren)
            {
                if (form is frm_shader)
                {
                    if (form.Tag.ToString() == old_name)
                    {
                        form.Tag = new_name;
                        form.Text = ((frm_shader)form).MyShader.Type + " Shader (" + new_name + ")";
                    }
                }

                if (form is frm_renderstates)
                {
                    if (form.Tag.ToString() == old_name)
                    {
                        form.Tag = new_name;
                        form.Text = "Render States (" + new_name + ")";
                    }
                }
            }
        }

        // close all child forms that belong to the currently deleted pass
        public void ClosePassChildren(string pass_name, string type)
        {
            // Closes the windows tagged with the pass. With type "Both", both shader windows
            // close. Any other value closes only the shader whose MyShader.Type equals it, such as
            // "Vertex". Render state windows for the pass close in every case.
            foreach (Form form in this.MdiChildren)
            {
                if (form is frm_shader)
                {
                    if (form.Tag.ToString() == pass_name)
                    {

                        if (type == "Both")
                        {
                            form.Close();
                            // continue skips the type comparison, since the window is already
                            // closed.
                            continue;
                        }

                        if (((frm_shader)form).MyShader.Type == type)
                        {
                            form.Close();
                        }
                    }
                }

                if (form is frm_renderstates)
                {
                    if (form.Tag.ToString() == pass_name)
                    {
                        form.Close();
                    }
                }
            }
        }

        // tries to find and return a certain mdi child
        public System.Windows.Forms.Form FindForm(string name)
        {
            // This overloads Control.FindForm with a title search over the MDI children. It
            // returns the first child whose Text matches exactly, or null when none does.
            foreach (Form form in this.MdiChildren)
            {
                if (form.Text == name)
                {
                    return form;
                }
            }

            return null;
        }

        // used for testing the shader including passes,
        // based on the current render state settings
        public void CompileShader(object sender, EventArgs e)
        {
            // Shows the full generated effect text in a message box, then hands
            // Variables.preview.ApplyShader to the AcknexWrapper scheduler instead of calling it
            // directly. This needs the preview window that LoadComponents or LoadFXShader creates.
            MessageBox.Show(Variables.my_effect.GenerateEffect());
            AcknexWrapper.Scheduler.AddEventVoidThreadSafe(new AcknexWrapper.EventVoid(Variables.preview.ApplyShader));
        }

        #endregion

        #region Help

        // show information about the application
        void ShowAboutDialog(object sender, EventArgs e)
        {
            // The about box is shown modally.
            frm_about frm = new frm_about();
            frm.ShowDialog();
        }

        // let the windows help viewer open the help
        void OpenHelp(object sender, EventArgs e)
        {
            // "help.chm" is resolved against the current working directory, and Process.Start
            // opens it with whatever program is registered for the file type.
            if (File.Exists("help.chm"))
            {
                System.Diagnostics.Process.Start("help.chm");
            }
            else
            {
                MessageBox.Show("The help file could not be located.",
                                "Missing help file",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens the material definition dialog modally.
        /// </summary>
        void ShowMaterialDefinition(object sender, EventArgs e)
        {
            frm_material_definition frm = new frm_material_definition();
            frm.ShowDialog();
        }

        #endregion

        #region Menu items

        // adds the name of an object to the includes list
        void SetInclude(object sender, EventArgs e)
        {
            // With CheckOnClick set, the check state has already flipped when Click fires, so
            // Checked is the new state. The item's Text, such as "lights", is added to or removed
            // from the effect's Includes.
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            // add or remove the include depending on the check state
            if (item.Checked)
            {
                Variables.my_effect.Includes.Add(item.Text);
            }
            else
            {
                Variables.my_effect.Includes.Remove(item.Text);
            }
        }

        // edit #define macros
        void EditDefines(object sender, EventArgs e)
        {
            // Opens a modal collection editor directly on the effect's Defines list, so edits
            // apply to that list in place.
            RuntimeCollectionEditor rce = new RuntimeCollectionEditor();
            rce.EditCollection(Variables.my_effect.Defines,
                               new ParentCollectionEditor(Variables.my_effect.Defines.GetType(),
                               "Define Editor"), this);
        }

        // edit structs
        void EditStructs(object sender, EventArgs e)
        {
            // Edits the effect's struct list in a modal collection editor, then brings dependent
            // parts into line with the new set of struct names.
            RuntimeCollectionEditor rce = new RuntimeCollectionEditor();
            rce.EditCollection(Variables.my_effect.Structs,
                               new ParentCollectionEditor(Variables.my_effect.Structs.GetType(),
                               "Struct Editor"), this);

            // update function return types
            foreach (Form form in Variables.main_form.MdiChildren)
            {
                // Open function editors reload their return type choices, so they offer the
                // current structs.
                if (form is frm_function)
                {
                    ((frm_function)form).ReloadReturnTypes();
                }
            }

            // update shader struct types
            List<string> struct_names = new List<string>();
            // The current struct names are gathered once and used by every check below.
            foreach (Struct s in Variables.my_effect.Structs)
            {
                struct_names.Add(s.Name);
            }

            foreach (Pass pass in Variables.my_effect.Passes)
            {
                if (pass.VertexShader != null)
                {
                    for (int i = 0; i < pass.VertexShader.Inputs.Count; i++)
                    {
                        // A shader input or output whose type is neither a current struct nor a
                        // reserved word falls back to "float4". For example, if struct VS_IN was
                        // deleted, every input declared as VS_IN becomes float4.
                        if (!struct_names.Contains(pass.VertexShader.Inputs[i].DataType) && !Variables.reserved_words.Contains(pass.VertexShader.Inputs[i].DataType))
                        {
                            pass.VertexShader.Inputs[i].DataType = "float4";
                        }
                    }

                    for (int i = 0; i < pass.VertexShader.Outputs.Count; i++)
                    {
                        if (!struct_names.Contains(pass.VertexShader.Outputs[i].DataType) && !Variables.reserved_words.Contains(pass.VertexShader.Outputs[i].DataType))
                        {
                            pass.VertexShader.Outputs[i].DataType = "float4";
                        }
                    }
                }
                
                // Pixel shader inputs and outputs get the same fallback as the vertex shader ones.
                if (pass.PixelShader != null)
                {
                    for (int i = 0; i < pass.PixelShader.Inputs.Count; i++)
                    {
                        if (!struct_names.Contains(pass.PixelShader.Inputs[i].DataType) && !Variables.reserved_words.Contains(pass.PixelShader.Inputs[i].DataType))
                        {
                            pass.PixelShader.Inputs[i].DataType = "float4";
                        }
                    }

                    for (int i = 0; i < pass.PixelShader.Outputs.Count; i++)
                    {
                        if (!struct_names.Contains(pass.PixelShader.Outputs[i].DataType) && !Variables.reserved_words.Contains(pass.PixelShader.Outputs[i].DataType))
                        {
                            pass.PixelShader.Outputs[i].DataType = "float4";
                        }
                    }
                }
            }
        }

        #endregion

        #region Skin and Skill Browser

        // show and hide skin browser
        void ViewSkins(object sender, EventArgs e)
        {
            // Checked has already toggled through CheckOnClick. The skin browser is shown or
            // hidden, not recreated, and SkinsVisible is stored in the effect so LoadComponents
            // restores it.
            if (tsitem_skins.Checked)
            {
                Variables.skins.Show();
                Variables.skins.BringToFront();
                Variables.my_effect.SkinsVisible = true;
            }
            else
            {
                Variables.skins.Hide();
                Variables.my_effect.SkinsVisible = false;
            }
        }

        // show and hide skill browser
        void ViewSkills(object sender, EventArgs e)
        {
            // This mirrors ViewSkins for the skill browser and keeps SkillsVisible in the effect
            // in step with the menu check.
            if (tsitem_skills.Checked)
            {
                Variables.skills.Show();
                Variables.skills.BringToFront();
                Variables.my_effect.SkillsVisible = true;
            }
            else
            {
                Variables.skills.Hide();
                Variables.my_effect.SkillsVisible = false;
            }
        }

        // show material properties
        void ViewMaterial(object sender, EventArgs e)
        {
            // Putting the whole effect in the grid shows the material-level properties.
            pgr_main.SelectedObject = Variables.my_effect;
        }

        // open settings
        void EditOptions(object sender, EventArgs e)
        {
            // The options dialog is shown modally.
            frm_options frm = new FXED.Forms.frm_options();
            frm.ShowDialog();
        }

        #endregion

        #region Load, save, export

        // reset effect, you usually do this before loading
        public void ResetObjects()
        {
            // Closes every MDI child, including the preview, skin and skill windows, and clears
            // the component list, the grid, the shared name list and the include checks. It leaves
            // Variables.my_effect alone; NewShader, LoadShader and LoadFXShader replace it
            // themselves.
            foreach (Form form in this.MdiChildren)
            {
                form.Close();
            }

            lstview_components.Items.Clear();
            pgr_main.SelectedObject = null;
            Variables.objects.Clear();

            foreach (ToolStripMenuItem item in tstrip_includes.DropDownItems)
            {
                item.Checked = false;
            }
        }

        // save the data to a file
        private void SerializeData(FileStream stream)
        {
            // Before writing, the settings are asked to UpdatePositions, EmbedSky and EmbedModel,
            // so their data is current when the effect object is serialized.
            Variables.my_effect.Settings.UpdatePositions();
            Variables.my_effect.Settings.EmbedSky();
            Variables.my_effect.Settings.EmbedModel();

            BinaryFormatter formatter = new BinaryFormatter();

            // The shader type is written first and the effect second. DeserializeData reads them
            // back in exactly this order, so changing one side breaks the other.
            formatter.Serialize(stream, Variables.shader_type);
            formatter.Serialize(stream, Variables.my_effect);
        }

        // load data from a file and store it in the effect
        private void DeserializeData(FileStream stream)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            // ProjectBinder is set as the formatter's Binder, so it decides which types the stored
            // type names resolve to while the effect is read.
            formatter.Binder = new ProjectBinder();

            Variables.shader_type = (string)formatter.Deserialize(stream);
            // Replacing Variables.my_effect here means LoadComponents afterwards builds the
            // interface from the loaded effect.
            Variables.my_effect = (Effect)formatter.Deserialize(stream);
        }

        // reset all components and data
        void NewShader(object sender, EventArgs e)
        {
            // Continues only when Functions.IsProjectSaved allows discarding the current project.
            if (Functions.IsProjectSaved())
            {
                this.ResetObjects();
                Variables.my_effect = new Effect();
                // The default name matches the initial window title, and the empty current_file
                // makes File.Exists fail in SaveProject, so the first save goes through Save As.
                Variables.current_name = "New Effect.lcfx";
                Variables.current_file = string.Empty;
                Functions.UpdateCurrentName();
                Variables.project_changed = false;

                // The startup options dialog runs again, as on first start, so the new effect gets
                // its basic settings.
                frm_startup_options options = new FXED.Forms.frm_startup_options();
                options.ShowDialog();
            }
        }

        // load a shader
        public void LoadShader(string filename)
        {
            // Opens a .lcfx project. It resets the interface, reads the shader type and effect
            // from the file, re-enables the menus that an .fx session turns off, and rebuilds the
            // interface with LoadComponents.
            if (Functions.IsProjectSaved())
            {
                // reset
                ResetObjects();

                // load file
                FileStream stream = new FileStream(filename, FileMode.Open, FileAccess.Read);
                DeserializeData(stream);
                // The stream is closed before LoadComponents runs, because the data is already
                // held in memory.
                stream.Close();

                // adjust ui
                tstrip_components.Enabled = true;
                tstrip_defines.Enabled = true;
                tstrip_includes.Enabled = true;
                tstrip_structs.Enabled = true;
                tstrip_export.Enabled = true;

                // load effect
                LoadComponents();

                // set project info
                Variables.current_file = filename;
                // Project info is set after LoadComponents, so the title shows the loaded file's
                // name rather than the previous one.
                Variables.current_name = Path.GetFileName(filename);
                Variables.project_changed = false;
                Functions.UpdateCurrentName();
            }
        }

        /// <summary>
        /// Opens a plain .fx file for direct text editing. The effect is a fresh Effect with
        /// UseFxFile set, and the code lives in an frm_fx_editor window rather than in components.
        /// </summary>
        public void LoadFXShader(string filename)
        {
            if (Functions.IsProjectSaved())
            {
                // The .fx options dialog comes before the reset, while the previous windows are
                // still open.
                frm_fxfile_options options = new FXED.Forms.frm_fxfile_options();
                options.ShowDialog();

                // reset
                ResetObjects();

                // The fresh Effect keeps its default SkinsVisible and SkillsVisible values, which
                // decide below whether the browsers appear.
                Variables.my_effect = new Effect();
                Variables.my_effect.UseFxFile = true;
                pgr_main.SelectedObject = Variables.my_effect;

                // The editor window is given the file name to open.
                frm_fx_editor fx_edit = new frm_fx_editor(filename);
                fx_edit.MdiParent = this;
                fx_edit.Show();

                // ui adjustments
                EnableMenuItems(true);

                // EnableMenuItems(true) runs first and then these items are turned off:
                // components, defines, includes, structs and export all work on the generated
                // effect, which an .fx session does not use.
                tstrip_components.Enabled = false;
                tstrip_defines.Enabled = false;
                tstrip_includes.Enabled = false;
                tstrip_structs.Enabled = false;
                tstrip_export.Enabled = false;

                // preview
                Variables.preview = new frm_preview();
                // Preview, skins and skills are created the same way as in LoadComponents, because
                // that method is not called for .fx files.
                Variables.preview.MdiParent = this;
                Variables.preview.Show();
                Variables.preview.BringToFront();

                // skins
                Variables.skins = new frm_skins();
                Variables.skins.MdiParent = this;
                Variables.skins.BringToFront();
                if (Variables.my_effect.SkinsVisible)
                {
                    Variables.skins.Show();
                }
                tsitem_skins.Checked = Variables.my_effect.SkinsVisible;

                // skills
                Variables.skills = new frm_skills();
                Variables.skills.MdiParent = this;
                Variables.skills.BringToFront();
                if (Variables.my_effect.SkillsVisible)
                {
                    Variables.skills.Show();
                }
                tsitem_skills.Checked = Variables.my_effect.SkillsVisible;

                // set project info
                Variables.current_file = filename;
                Variables.current_name = Path.GetFileName(filename);
                Variables.project_changed = false;
                Functions.UpdateCurrentName();
            }
        }

        // display open file dialog
        void OpenShader(object sender, EventArgs e)
        {
            // Cancel leaves the current project untouched.
            if (dlg_open_effect.ShowDialog() == DialogResult.Cancel)
                return;

            // The extension decides the loader and is compared in lower case, so ".LCFX" also
            // works. Any other extension does nothing.
            if (Path.GetExtension(dlg_open_effect.FileName).ToLower() == ".lcfx")
            {
                LoadShader(dlg_open_effect.FileName);
            }
            else if (Path.GetExtension(dlg_open_effect.FileName).ToLower() == ".fx")
            {
                LoadFXShader(dlg_open_effect.FileName);
            }
        }

        // save a shader
        public void SaveProject(object sender, EventArgs e)
        {
            // With no existing file behind current_file, for example a new project with an empty
            // path, saving falls through to Save As.
            if (!File.Exists(Variables.current_file))
            {
                this.SaveProjectAs(null, EventArgs.Empty);
            }
            else
            {
                // FileMode.Create overwrites the existing file.
                FileStream stream = new FileStream(Variables.current_file, FileMode.Create, FileAccess.Write);

                if (Variables.my_effect.UseFxFile)
                {
                    // In .fx mode the raw FxCode text is written. Closing the writer also closes
                    // the stream, and the later stream.Close has no further effect.
                    StreamWriter sw = new StreamWriter(stream);
                    sw.Write(Variables.my_effect.FxCode);
                    sw.Close();
                }
                else
                {
                    // The save options dialog runs before serialization, so its choices are set
                    // before SerializeData writes the effect.
                    frm_save_options options = new FXED.Forms.frm_save_options();
                    options.ShowDialog();

                    SerializeData(stream);
                }

                stream.Close();

                // save_return tells Functions that a save happened; SaveProjectAs sets it to false
                // when the dialog is cancelled.
                Functions.save_return = true;
                Variables.project_changed = false;
                Variables.current_name = Path.GetFileName(Variables.current_file);
                Functions.UpdateCurrentName();
            }
        }

        // save a shader as...
        void SaveProjectAs(object sender, EventArgs e)
        {
            // The file filter follows the project mode: .fx text for UseFxFile projects and .lcfx
            // for serialized ones.
            if (Variables.my_effect.UseFxFile)
            {
                this.dlg_save_effect.Filter = "Microsoft Effect Files|*.fx";
            }
            else
            {
                this.dlg_save_effect.Filter = "Effect Editor Files|*.lcfx";
            }

            if (dlg_save_effect.ShowDialog() != DialogResult.Cancel)
            {
                // The chosen file is created or overwritten, and then written the same way as in
                // SaveProject.
                FileStream stream = new FileStream(dlg_save_effect.FileName, FileMode.Create, FileAccess.Write);

                if (Variables.my_effect.UseFxFile)
                {
                    StreamWriter sw = new StreamWriter(stream);
                    sw.Write(Variables.my_effect.FxCode);
                    sw.Close();
                }
                else
                {
                    frm_save_options options = new FXED.Forms.frm_save_options();
                    options.ShowDialog();

                    SerializeData(stream);
                }

                stream.Close();

                // The chosen path becomes the current file, so later Save commands write there
                // without asking.
                Variables.current_file = dlg_save_effect.FileName;
                Variables.current_name = Path.GetFileName(dlg_save_effect.FileName);
                Variables.project_changed = false;
                Functions.UpdateCurrentName();

                Functions.save_return = true;
            }
            else
            {
                // A cancelled dialog reports false through save_return and changes no project
                // info.
                Functions.save_return = false;
            }
        }

        // save shader to a .fx text file
        void ExportToFxFile(object sender, EventArgs e)
        {
            // Writes the generated effect text, the same text CompileShader shows, to the chosen
            // .fx file. The project file and its saved state are not changed.
            if (dlg_export_fx.ShowDialog() == DialogResult.Cancel)
                return;

            FileStream stream = new FileStream(dlg_export_fx.FileName, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(stream);

            sw.Write(Variables.my_effect.GenerateEffect());

            sw.Close();
            stream.Close();
        }

        #endregion

        #region Exit operations

        // exit the program
        void Exit(object sender, EventArgs e)
        {
            // Quits only when IsProjectSaved allows it, and otherwise the click does nothing.
            if (Functions.IsProjectSaved())
            {
                ResetObjects();
                // closing the windows marks the project changed; it was saved or given up above
                Variables.project_changed = false;
                Application.Exit();
            }
        }

        // close the main form
        void frm_main_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // closing the main form ends the program; Application.Exit here would raise this
            // event again under Mono, without end
            if (!Functions.IsProjectSaved())
                e.Cancel = true;
        }

        #endregion

        /// <summary>
        /// Turns the file-save, edit, component and effect menus on or off together. LoadFXShader
        /// calls it with true and then disables the subset that does not apply to .fx files.
        /// </summary>
        public void EnableMenuItems(bool value)
        {
            tstrip_save.Enabled = value;
            tstrip_save_as.Enabled = value;
            tstrip_export.Enabled = value;
            tstrip_edit.Enabled = value;
            tstrip_defines.Enabled = value;
            tstrip_includes.Enabled = value;
            tstrip_structs.Enabled = value;
            tstrip_components.Enabled = value;
            tstrip_effect.Enabled = value;
        }
	}
}
