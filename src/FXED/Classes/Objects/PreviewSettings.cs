/*
 * Holds the preview scene state that is serialized with a project: a model path and optional raw
 * model bytes, sky options and an optional embedded sky bitmap, four skin bitmaps with format
 * strings, camera and entity placement, sun parameters and point lights. UpdatePositions copies
 * the live camera position and angles and the entity angles into the fields, so values saved
 * afterwards reflect the current view. EmbedSky and EmbedModel copy file contents into fields
 * according to global application settings. Only the setters for the model path, sky options and
 * skin bitmaps report a project change.
 */
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System;
using System.Windows.Forms.Design;
using FXED.Classes.Helper;
using System.Drawing.Design;
using System.Drawing.Imaging;

namespace FXED.Classes.Objects
{
    /// <summary>
    /// Runtime serialization writes every field, including the bitmaps, the model byte array and
    /// the light list, so whatever EmbedSky and EmbedModel load travels with the project data.
    /// </summary>
    [Serializable]
    public class PreviewSettings
    {
        #region Fields
        #region Entity
        /// <summary>
        /// This is a relative path, so FileStream in EmbedModel resolves it against the process's
        /// current directory.
        /// </summary>
        private string model_file = @"Data\sphere.mdl";
        /// <summary>
        /// Stays null until EmbedModel runs with the EmbedModel setting on, and is reset to null
        /// when that setting is off.
        /// </summary>
        private byte[] embedded_model = null;
        #endregion

        #region Sky
        /// <summary>
        /// When false, EmbedSky returns at once and leaves embedded_sky as it was.
        /// </summary>
        private bool use_skybox = false;
        /// <summary>
        /// Starts empty, and EmbedSky hands an empty path to the Bitmap constructor, which throws,
        /// so a path must be set before embedding with the skybox on.
        /// </summary>
        private string sky_image = string.Empty;
        private Bitmap embedded_sky = null;
        private System.Drawing.Color sky_color = System.Drawing.Color.Black;
        #endregion

        #region Entity Skin
        /// <summary>
        /// Each of the four skin slots pairs a bitmap with a format string, and only the bitmap
        /// setters report a project change.
        /// </summary>
        private Bitmap entskin1 = null;
        private string entskin1_format = string.Empty;
        private Bitmap entskin2 = null;
        private string entskin2_format = string.Empty;
        private Bitmap entskin3 = null;
        private string entskin3_format = string.Empty;
        private Bitmap entskin4 = null;
        private string entskin4_format = string.Empty;
        #endregion

        #region Positions
        #region Camera
        /// <summary>
        /// These defaults apply only until UpdatePositions or the setters overwrite them.
        /// </summary>
        private int camera_x = -100;
        private int camera_y = 0;
        private int camera_z = 0;
        private int camera_pan = 0;
        private int camera_tilt = 0;
        private int camera_roll = 0;
        #endregion

        #region Entity
        /// <summary>
        /// UpdatePositions refreshes only the three entity angles, so entity_x, entity_y and
        /// entity_z change only through their setters.
        /// </summary>
        private int entity_x = 0;
        private int entity_y = 0;
        private int entity_z = 0;
        private int entity_pan = 0;
        private int entity_tilt = 0;
        private int entity_roll = 0;
        #endregion
        #endregion

        #region Lights
        #region Sun
        private int sun_brightness = 100;
        private int sun_azimuth = 0;
        private int sun_elevation = 30;
        /// <summary>
        /// The default is a mid grey with 128 in each of the red, green and blue channels.
        /// </summary>
        private System.Drawing.Color sun_color = System.Drawing.Color.FromArgb(128, 128, 128);
        #endregion 

        #region Point lights
        /// <summary>
        /// Created here so Lights is not null on a new instance, though the setter can replace it
        /// with any list, including null.
        /// </summary>
        private List<Light> lights = new List<Light>();
        #endregion
        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// Updates preview settings with live position data.
        /// </summary>
        public void UpdatePositions()
        {
            // Camera positions.
            this.camera_x = AcknexWrapper.EngVar.camera.x.IntValue;
            // Each value is read through IntValue, so the stored camera position and angles are
            // whole numbers.
            this.camera_y = AcknexWrapper.EngVar.camera.y.IntValue;
            this.camera_z = AcknexWrapper.EngVar.camera.z.IntValue;
            this.camera_pan = AcknexWrapper.EngVar.camera.pan.IntValue;
            this.camera_tilt = AcknexWrapper.EngVar.camera.tilt.IntValue;
            this.camera_roll = AcknexWrapper.EngVar.camera.roll.IntValue;

            // Entity angles.
            this.entity_pan = Variables.preview.Entity.pan.IntValue;
            // The entity's x, y and z are not read back here.
            this.entity_tilt = Variables.preview.Entity.tilt.IntValue;
            this.entity_roll = Variables.preview.Entity.roll.IntValue;
        }

        /// <summary>
        /// Embeds sky data based on options set. This will load the bitmap from a file, allowing it to be serialized within the project file. Because of this, the projects file will become larger, and take a little longer to load.
        /// </summary>
        public void EmbedSky()
        {
            // Use skybox?
            if (this.use_skybox == false)
                return; // If we are not using a skybox, then no point in doing anything!

            // The choice comes from the global application setting, not from this project; when it
            // is off the bitmap is dropped so it is not serialized.
            if (FXED.Properties.Settings.Default.EmbedSky == true)
            {
                // The extension check ignores case, so ".TGA" is loaded like ".tga". These two
                // formats are loaded through DevIL, and every other extension goes to GDI+.
                if (Path.GetExtension(this.sky_image).ToLower() == ".tga" || Path.GetExtension(this.sky_image).ToLower() == ".dds")
                    this.embedded_sky = DevIL.DevIL.LoadBitmap(this.sky_image);
                else
                    this.embedded_sky = new Bitmap(this.sky_image);
            }
            else
                this.embedded_sky = null;
        }

        /// <summary>
        /// Embeds model into project if set to.
        /// </summary>
        public void EmbedModel()
        {
            // With the setting on, the whole model file is read into memory; FileMode.Open throws
            // if model_file does not exist.
            if (FXED.Properties.Settings.Default.EmbedModel == true)
            {
                // Read in file.
                FileStream fs = new FileStream(this.model_file, FileMode.Open, FileAccess.Read);
                // ReadBytes is given the full stream length, so a single call returns the entire
                // file.
                BinaryReader br = new BinaryReader(fs);

                // Get all bytes.
                this.embedded_model = br.ReadBytes((int)fs.Length);

                // Close reader and filesteam.
                br.Close();
                // The reader is closed before the stream it wraps.
                fs.Close();
            }
            else
                this.embedded_model = null;
        }
        #endregion

        #region Properties
        #region Entity
        /// <summary>
        /// Setters that call Functions.ProjectChanged mark the project as modified; EmbeddedModel
        /// below does not.
        /// </summary>
        public string ModelFile { get { return this.model_file; } set { this.model_file = value; Functions.ProjectChanged(); } }
        /// <summary>
        /// EmbedModel writes the field directly, so embedding a model does not itself report a
        /// project change.
        /// </summary>
        public byte[] EmbeddedModel { get { return this.embedded_model; } set { this.embedded_model = value; } }
        #endregion

        #region Sky
        public bool UseSkyBox { get { return this.use_skybox; } set { this.use_skybox = value; Functions.ProjectChanged(); } }
        public string SkyImage { get { return this.sky_image; } set { this.sky_image = value; Functions.ProjectChanged(); } }
        /// <summary>
        /// Like EmbeddedModel, this setter and SkyColor's do not report a project change.
        /// </summary>
        public Bitmap EmbeddedSky { get { return this.embedded_sky; } set { this.embedded_sky = value; } }
        public System.Drawing.Color SkyColor { get { return this.sky_color; } set { this.sky_color = value; } }
        #endregion

        #region Entity Skin
        #region Skin1
        public Bitmap EntSkin1 { get { return this.entskin1; } set { this.entskin1 = value; Functions.ProjectChanged(); } }
        /// <summary>
        /// The format strings are stored next to the skins, but changing one does not report a
        /// project change.
        /// </summary>
        public string EntSkin1Format { get { return this.entskin1_format; } set { this.entskin1_format = value; } }
        #endregion

        #region Skin2
        public Bitmap EntSkin2 { get { return this.entskin2; } set { this.entskin2 = value; Functions.ProjectChanged(); } }
        public string EntSkin2Format { get { return this.entskin2_format; } set { this.entskin2_format = value; } }
        #endregion

        #region Skin3
        public Bitmap EntSkin3 { get { return this.entskin3; } set { this.entskin3 = value; Functions.ProjectChanged(); } }
        public string EntSkin3Format { get { return this.entskin3_format; } set { this.entskin3_format = value; } }
        #endregion

        #region Skin4
        public Bitmap EntSkin4 { get { return this.entskin4; } set { this.entskin4 = value; Functions.ProjectChanged(); } }
        public string EntSkin4Format { get { return this.entskin4_format; } set { this.entskin4_format = value; } }
        #endregion
        #endregion

        #region Positions
        #region Camera
        /// <summary>
        /// Every camera setter only stores its value, and UpdatePositions overwrites all six from
        /// the engine.
        /// </summary>
        public int CameraX { get { return this.camera_x; } set { this.camera_x = value; } }
        public int CameraY { get { return this.camera_y; } set { this.camera_y = value; } }
        public int CameraZ { get { return this.camera_z; } set { this.camera_z = value; } }
        public int CameraPan { get { return this.camera_pan; } set { this.camera_pan = value; } }
        public int CameraTilt { get { return this.camera_tilt; } set { this.camera_tilt = value; } }
        public int CameraRoll { get { return this.camera_roll; } set { this.camera_roll = value; } }
        #endregion

        #region Entity
        /// <summary>
        /// Entity pan, tilt and roll are overwritten by UpdatePositions, while x, y and z keep
        /// whatever was set here.
        /// </summary>
        public int EntityX { get { return this.entity_x; } set { this.entity_x = value; } }
        public int EntityY { get { return this.entity_y; } set { this.entity_y = value; } }
        public int EntityZ { get { return this.entity_z; } set { this.entity_z = value; } }
        public int EntityPan { get { return this.entity_pan; } set { this.entity_pan = value; } }
        public int EntityTilt { get { return this.entity_tilt; } set { this.entity_tilt = value; } }
        public int EntityRoll { get { return this.entity_roll; } set { this.entity_roll = value; } }
        #endregion
        #endregion

        #region Lights
        #region Sun
        /// <summary>
        /// The sun values are plain stored integers and a colour, with no range checks and no
        /// change notification.
        /// </summary>
        public int SunBrightness { get { return this.sun_brightness; } set { this.sun_brightness = value; } }
        public int SunAzimuth { get { return this.sun_azimuth; } set { this.sun_azimuth = value; } }
        public int SunElevation { get { return this.sun_elevation; } set { this.sun_elevation = value; } }
        public System.Drawing.Color SunColor { get { return this.sun_color; } set { this.sun_color = value; } }
        #endregion

        #region Point lights
        /// <summary>
        /// The getter hands out the list itself, so callers that add or remove lights change this
        /// object's state directly.
        /// </summary>
        public List<Light> Lights { get { return this.lights; } set { this.lights = value; } }
        #endregion
        #endregion

        #endregion
    }
}
