using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AcknexWrapper;
using FXED.Classes;
using Light = FXED.Classes.Objects.Light;
using PreviewSettings = FXED.Classes.Objects.PreviewSettings;
using Skill = FXED.Classes.Objects.Skill;

namespace FXED.Forms
{
    /// <summary>
    /// Shows the effect on a model. The engine opens inside the window and runs its scheduler on a
    /// thread of its own; the editor hands work to that thread with
    /// Scheduler.AddEventVoidThreadSafe, and only that thread touches the engine's objects. The
    /// window has no close box: it closes, and closes the engine, when the project is reset or the
    /// editor ends.
    /// </summary>
    public partial class frm_preview : Form
    {
        private Thread engine_thread = null;
        private ENTITY entity = null;
        /// <summary>
        /// Null until the scene exists and again once the engine has closed; work queued for this
        /// window then does nothing.
        /// </summary>
        private MATERIAL material = null;
        private Dictionary<string, ENTITY> lights = new Dictionary<string, ENTITY>();
        private ENTITY sky = null;

        public frm_preview()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The previewed model; PreviewSettings reads its angles when the project is saved.
        /// </summary>
        public ENTITY Entity
        {
            get { return entity; }
        }

        private void frm_preview_Load(object sender, EventArgs e)
        {
            // As in frm_renderstates, the stored layout is applied before the handlers that write
            // it back are attached.
            this.Location = Variables.my_effect.PreviewLocation;
            this.Size = Variables.my_effect.PreviewSize;
            this.LocationChanged += new EventHandler(FormMoved);
            this.ResizeEnd += new EventHandler(FormResized);
            foreach (Light light in Variables.my_effect.Settings.Lights)
            {
                AddLightItem(light);
            }

            // The engine draws into the panel; its scheduler loop runs until engine_close.
            EngFun.engine_open("-nwnd -hwnd " + pnl_engine.Handle.ToString());
            ApplySkins();
            engine_thread = new Thread(() => Scheduler.StartScheduler(CreateScene));
            engine_thread.IsBackground = true;
            engine_thread.Start();
        }

        private void frm_preview_FormClosed(object sender, FormClosedEventArgs e)
        {
            EngFun.engine_close();
            engine_thread.Join();
            entity = null;
            material = null;
        }

        void FormMoved(object sender, EventArgs e)
        {
            Variables.my_effect.PreviewLocation = this.Location;
        }

        void FormResized(object sender, EventArgs e)
        {
            Variables.my_effect.PreviewSize = this.Size;
        }

        /// <summary>
        /// The scheduler's main function: sets up the engine, the camera, the sun and the sky, and
        /// creates the model with its material and the point lights, all from the effect's preview
        /// settings.
        /// </summary>
        private IEnumerable CreateScene()
        {
            PreviewSettings settings = Variables.my_effect.Settings;

            string antialias = Properties.Settings.Default.AntialiasLevel;
            EngVar.d3d_antialias.getValueFrom(antialias == "None" ? 0 : int.Parse(antialias));
            EngVar.d3d_lightres.getValueFrom(Properties.Settings.Default.LightResolutionLevel);
            EngVar.d3d_anisotropy.getValueFrom(Properties.Settings.Default.AnistrophicLevel);

            VIEW camera = EngVar.camera;
            camera.x = settings.CameraX;
            camera.y = settings.CameraY;
            camera.z = settings.CameraZ;
            camera.pan = settings.CameraPan;
            camera.tilt = settings.CameraTilt;
            camera.roll = settings.CameraRoll;

            EngVar.sun_light.getValueFrom(settings.SunBrightness);
            EngVar.sun_angle.pan.getValueFrom(settings.SunAzimuth);
            EngVar.sun_angle.tilt.getValueFrom(settings.SunElevation);
            EngVar.sun_color.getValueFrom(ToColor(settings.SunColor));

            // An embedded sky is written back to a PNG file of its own name, as the model is below.
            string sky_image = settings.SkyImage;
            if (settings.EmbeddedSky != null)
            {
                sky_image = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(sky_image) + ".png");
                settings.EmbeddedSky.Save(sky_image, System.Drawing.Imaging.ImageFormat.Png);
            }
            WriteSky(settings.UseSkyBox ? sky_image : null);

            // An embedded model is written back to a file of its own name for the engine to load.
            string model = settings.ModelFile;
            if (settings.EmbeddedModel != null)
            {
                model = Path.Combine(Path.GetTempPath(), Path.GetFileName(model));
                File.WriteAllBytes(model, settings.EmbeddedModel);
            }
            entity = EngFun.ent_create(model, new Vector(settings.EntityX, settings.EntityY, settings.EntityZ), null);
            entity.pan = settings.EntityPan;
            entity.tilt = settings.EntityTilt;
            entity.roll = settings.EntityRoll;
            material = EngFun.mtl_create();
            entity.material = material;

            foreach (Light light in settings.Lights)
            {
                CreateLight(light);
            }

            foreach (EventVoid write in new EventVoid[] { SetAmbientColor, SetDiffuseColor, SetSpecularColor, SetEmissiveColor,
                SetMaterialPower, SetMaterialAlpha, SetMaterialAlbedo, SetMaterialCycle, SetMaterialLOD, ApplyShader })
            {
                write().GetEnumerator().MoveNext();
            }
            WriteFlag("TRANSLUCENT");
            WriteFlag("PASS_SOLID");
            foreach (Skill skill in Variables.my_effect.Skills.Skills)
            {
                WriteSkill(skill.SkillNumber, skill.Value);
            }
            yield break;
        }

        /// <summary>
        /// Runs a write on the engine thread, unless this window's engine has closed by then.
        /// </summary>
        private IEnumerable Write(Action write)
        {
            if (material != null)
            {
                write();
            }
            yield break;
        }

        private static AcknexWrapper.Color ToColor(System.Drawing.Color color)
        {
            return new AcknexWrapper.Color(color.B, color.G, color.R);
        }

        /// <summary>
        /// Loads the effect's generated code into the model's material.
        /// </summary>
        public IEnumerable ApplyShader()
        {
            return Write(() => EngFun.effect_load(material, Variables.my_effect.GenerateEffect()));
        }

        // The material settings: each is queued after the effect's property changed and copies it
        // into the material.
        public IEnumerable SetAmbientColor()
        {
            return Write(() => material.ambient_blueGreenRed = ToColor(Variables.my_effect.AmbientColor));
        }

        public IEnumerable SetDiffuseColor()
        {
            return Write(() => material.diffuse_blueGreenRed = ToColor(Variables.my_effect.DiffuseColor));
        }

        public IEnumerable SetSpecularColor()
        {
            return Write(() => material.specular_blueGreenRed = ToColor(Variables.my_effect.SpecularColor));
        }

        public IEnumerable SetEmissiveColor()
        {
            return Write(() => material.emissive_blueGreenRed = ToColor(Variables.my_effect.EmissiveColor));
        }

        public IEnumerable SetMaterialPower()
        {
            return Write(() => material.power = Variables.my_effect.Power);
        }

        public IEnumerable SetMaterialAlpha()
        {
            return Write(() => material.alpha = Variables.my_effect.Alpha);
        }

        public IEnumerable SetMaterialAlbedo()
        {
            return Write(() => material.albedo = Variables.my_effect.Albedo);
        }

        public IEnumerable SetMaterialCycle()
        {
            return Write(() => material.cycle = Variables.my_effect.Cycle);
        }

        public IEnumerable SetMaterialLOD()
        {
            return Write(() => material.lod = Variables.my_effect.LOD);
        }

        /// <summary>
        /// Copies the effect's "TRANSLUCENT" or "PASS_SOLID" flag into the material.
        /// </summary>
        public void SetMaterialFlag(string flag)
        {
            Scheduler.AddEventVoidThreadSafe(() => Write(() => WriteFlag(flag)));
        }

        private void WriteFlag(string flag)
        {
            if (flag == "TRANSLUCENT")
            {
                material.TRANSLUCENT = Variables.my_effect.Translucent;
            }
            else
            {
                material.PASS_SOLID = Variables.my_effect.PassSolid;
            }
        }

        private void CreateLight(Light light)
        {
            lights[light.Name] = EngFun.ent_create(null, new Vector(light.X, light.Y, light.Z), null);
            lights[light.Name].LIGHT = true;
            lights[light.Name].lightrange = light.Range;
            WriteLightColor(light.Name, light.Color.R, light.Color.G, light.Color.B);
        }

        public void SetLightRange(string light, int range)
        {
            Scheduler.AddEventVoidThreadSafe(() => Write(() =>
            {
                if (lights.ContainsKey(light))
                {
                    lights[light].lightrange = range;
                }
            }));
        }

        public void SetLightColor(string light, int red, int green, int blue)
        {
            Scheduler.AddEventVoidThreadSafe(() => Write(() => WriteLightColor(light, red, green, blue)));
        }

        private void WriteLightColor(string light, int red, int green, int blue)
        {
            if (lights.ContainsKey(light))
            {
                lights[light].red = red;
                lights[light].green = green;
                lights[light].blue = blue;
            }
        }

        public void SetSkill(int number, float value)
        {
            Scheduler.AddEventVoidThreadSafe(() => Write(() => WriteSkill(number, value)));
        }

        /// <summary>
        /// Skills 1 to 20 are the material's and 41 to 48 the model's, as the generated material
        /// code sets them; each holds the float bits of the value (floatv), which the shader reads.
        /// </summary>
        private void WriteSkill(int number, float value)
        {
            object target = number <= 20 ? (object)material : entity;
            target.GetType().GetProperty("skill" + number).SetValue(target, EngFun.floatv(value), null);
        }

        /// <summary>
        /// Hands the skins to the engine: the effect's four material skins, and the entity's skins
        /// in place of the model's own when the ReplaceSkins option is on. The bitmaps belong to
        /// the editor's thread, so they are written to files here and loaded on the engine's.
        /// </summary>
        public void ApplySkins()
        {
            PreviewSettings settings = Variables.my_effect.Settings;
            System.Drawing.Bitmap[] skins = { Variables.my_effect.MtlSkin1, Variables.my_effect.MtlSkin2, Variables.my_effect.MtlSkin3, Variables.my_effect.MtlSkin4,
                settings.EntSkin1, settings.EntSkin2, settings.EntSkin3, settings.EntSkin4 };
            string[] files = new string[skins.Length];
            for (int i = 0; i < skins.Length; i++)
            {
                if (skins[i] != null)
                {
                    files[i] = Path.Combine(Path.GetTempPath(), "fxed_skin" + (i + 1) + ".png");
                    skins[i].Save(files[i], System.Drawing.Imaging.ImageFormat.Png);
                }
            }

            Scheduler.AddEventVoidThreadSafe(() => Write(() =>
            {
                material.skin1 = files[0] == null ? null : EngFun.bmap_create(files[0]);
                material.skin2 = files[1] == null ? null : EngFun.bmap_create(files[1]);
                material.skin3 = files[2] == null ? null : EngFun.bmap_create(files[2]);
                material.skin4 = files[3] == null ? null : EngFun.bmap_create(files[3]);
                for (int i = 0; i < 4; i++)
                {
                    if (files[i + 4] != null && Properties.Settings.Default.ReplaceSkins)
                    {
                        EngFun.ent_setskin(entity, EngFun.bmap_create(files[i + 4]), i + 1);
                    }
                }
            }));
        }

        /// <summary>
        /// Shows the model in wireframe (the WireFrameEffect option's code) or with the effect.
        /// </summary>
        private void ToggleWireFrame(object sender, EventArgs e)
        {
            if (tsitem_wireframe.Checked)
            {
                string code = Properties.Settings.Default.WireFrameEffect;
                Scheduler.AddEventVoidThreadSafe(() => Write(() => EngFun.effect_load(material, code)));
            }
            else
            {
                Scheduler.AddEventVoidThreadSafe(ApplyShader);
            }
        }

        private void OpenModel(object sender, EventArgs e)
        {
            if (dlg_open_model.ShowDialog() == DialogResult.OK)
            {
                LoadModel(dlg_open_model.FileName);
            }
        }

        /// <summary>
        /// Shows another model file: the entity is morphed, keeping its material, and the skins
        /// are handed over again.
        /// </summary>
        public void LoadModel(string filename)
        {
            Variables.my_effect.Settings.ModelFile = filename;
            Scheduler.AddEventVoidThreadSafe(() => Write(() => EngFun.ent_morph(entity, filename)));
            ApplySkins();
        }

        private void OpenSky(object sender, EventArgs e)
        {
            if (dlg_open_sky.ShowDialog() == DialogResult.OK)
            {
                LoadSky(dlg_open_sky.FileName);
            }
        }

        /// <summary>
        /// Shows a sky box made from an image file.
        /// </summary>
        public void LoadSky(string filename)
        {
            Variables.my_effect.Settings.SkyImage = filename;
            Variables.my_effect.Settings.UseSkyBox = true;
            Scheduler.AddEventVoidThreadSafe(() => Write(() => WriteSky(filename)));
        }

        /// <summary>
        /// Shows the picked colour as the background in place of a sky box.
        /// </summary>
        private void PickSkyColor(object sender, EventArgs e)
        {
            dlg_sky_color.Color = Variables.my_effect.Settings.SkyColor;
            if (dlg_sky_color.ShowDialog() == DialogResult.OK)
            {
                Variables.my_effect.Settings.SkyColor = dlg_sky_color.Color;
                Variables.my_effect.Settings.UseSkyBox = false;
                Scheduler.AddEventVoidThreadSafe(() => Write(() => WriteSky(null)));
            }
        }

        /// <summary>
        /// Replaces the sky: a sky box from the image file, or with no file the sky colour.
        /// </summary>
        private void WriteSky(string image)
        {
            if (sky != null)
            {
                EngFun.ptr_remove(sky);
                sky = null;
            }
            if (image != null)
            {
                sky = EngFun.ent_createlayer(image, Flags.SKY | Flags.CUBE | Flags.SHOW, 0);
            }
            else
            {
                EngVar.sky_color.getValueFrom(ToColor(Variables.my_effect.Settings.SkyColor));
            }
        }

        /// <summary>
        /// Adds a point light 50 units in front of the camera, creates it in the engine and shows
        /// it in the main window's grid, where its range and colour are edited.
        /// </summary>
        private void AddLight(object sender, EventArgs e)
        {
            Light light = new Light();
            VIEW camera = EngVar.camera;
            double pan = camera.pan * Math.PI / 180, tilt = camera.tilt * Math.PI / 180;
            light.UpdatePosition((int)(camera.x + 50 * Math.Cos(pan) * Math.Cos(tilt)),
                (int)(camera.y + 50 * Math.Sin(pan) * Math.Cos(tilt)), (int)(camera.z + 50 * Math.Sin(tilt)));
            Variables.my_effect.Settings.Lights.Add(light);
            Scheduler.AddEventVoidThreadSafe(() => Write(() => CreateLight(light)));
            AddLightItem(light);
            Variables.main_form.pgr_main.SelectedObject = light;
            Functions.ProjectChanged();
        }

        /// <summary>
        /// Lists a light by name in the context menu; choosing it shows the light in the main
        /// window's grid.
        /// </summary>
        private void AddLightItem(Light light)
        {
            tssep_lights.Visible = true;
            cms_preview.Items.Add(light.Name, null, (sender, e) => Variables.main_form.pgr_main.SelectedObject = light);
        }
    }
}
