/*
 * Exposes the engine's global variables to managed code as lazily built wrapper objects over the
 * engine's own memory. EngineVarPtr holds the address of a native NativeENGINE_VARS block. Each
 * property getter casts that address, reads one slot and wraps what it finds in a Var, or in a
 * Color, Angle or VIEW built from it. The wrapper is cached in a private static field, so later
 * calls return the same object. ResetReferences sets the caches back to null, and the next read
 * rebuilds its wrapper from whatever EngineVarPtr then holds. The required order is: set
 * EngineVarPtr, read properties, and call ResetReferences whenever the block behind EngineVarPtr
 * is replaced.
 */
namespace AcknexWrapper
{
    using System;

    //static class containing all the engine variables
    public static class EngVar
    //======== variable declarations =========
    {

        /// <summary>
        /// Address of the native engine-variable block that every getter casts to
        /// NativeENGINE_VARS*. It starts as IntPtr.Zero and is assigned outside this class. It must
        /// point at a live block before the first property read, because the getters dereference it
        /// without checking. Reassigning it does not move wrappers that are already cached, so call
        /// ResetReferences after changing it.
        /// </summary>
        internal static IntPtr EngineVarPtr = IntPtr.Zero;


        /// <summary>
        /// Drops the cached wrappers listed here so that the next property read rebuilds each one
        /// from the current EngineVarPtr. Only the fields named in the body are cleared. The four
        /// render_ keep-references are among them, while the other Scheduler keep-references
        /// declared further down keep whatever they hold. A cache field added to the declarations
        /// needs a matching null assignment here, or its getter keeps returning a wrapper tied to
        /// the old block.
        /// </summary>
        internal static void ResetReferences()
        {
            // Nulling a field discards only the managed wrapper object. The engine memory it was
            // built over is left as it is, so anything already stored there stays in the engine.
            ambient_color_ = null;
            bounce_ = null;
            cdaudio_vol_ = null;
            clip_factor_ = null;
            clip_particles_ = null;
            clip_size_ = null;
            cloud_speed_ = null;
            compatibility_ = null;
            connection_ = null;
            d3d_alphadepth_ = null;
            d3d_alpharef_ = null;
            d3d_anisotropy_ = null;
            d3d_antialias_ = null;
            d3d_automaterial_ = null;
            d3d_autotransparency_ = null;
            d3d_caps_ = null;
            d3d_flags_ = null;
            d3d_entsort_ = null;
            d3d_fogcolor1_ = null;
            d3d_fogcolor2_ = null;
            d3d_fogcolor3_ = null;
            d3d_fogcolor4_ = null;
            d3d_lightres_ = null;
            d3d_lines_ = null;
            d3d_lockable_ = null;
            effect_lod_ = null;
            d3d_lodfactor_ = null;
            d3d_mipmapping_ = null;
            d3d_mode_ = null;
            d3d_monochrome_ = null;
            d3d_near_models_ = null;
            d3d_near_sprites_ = null;
            d3d_nobsp_ = null;
            d3d_noents_ = null;
            d3d_notex_ = null;
            d3d_novis_ = null;
            d3d_optimize_ = null;
            d3d_pointlightfalloff_ = null;
            d3d_shaderversion_ = null;
            d3d_shadowdepth_ = null;
            d3d_skydepth_ = null;
            d3d_spotlightcone_ = null;
            d3d_spotlightfalloff_ = null;
            d3d_texbmaps_ = null;
            d3d_texdepth_ = null;
            d3d_texfree_ = null;
            d3d_texlimit_ = null;
            d3d_texmax_ = null;
            d3d_texmemory_ = null;
            d3d_texskins_ = null;
            d3d_texsmaps_ = null;
            d3d_texsurfs_ = null;
            d3d_textotal_ = null;
            d3d_triplebuffer_ = null;
            d3d_instancing_ = null;
            debug_external_ = null;
            debug_mode_ = null;
            decal_clip_ = null;
            detail_size_ = null;
            diag_mode_ = null;
            disable_z_glide_ = null;
            doppler_factor_ = null;
            dplay_bandwidth_ = null;
            dplay_bps_ = null;
            dplay_bpspeak_ = null;
            dplay_bpsreliable_ = null;
            dplay_bpsunreliable_ = null;
            dplay_compression_ = null;
            dplay_diag_ = null;
            dplay_dropped_ = null;
            dplay_encrypt_ = null;
            dplay_entrate_ = null;
            dplay_entupdate_ = null;
            dplay_id_ = null;
            dplay_latency_ = null;
            dplay_localfunction_ = null;
            dplay_maxclients_ = null;
            dplay_packetsize_ = null;
            dplay_pingrate_ = null;
            dplay_port_ = null;
            dplay_smooth_ = null;
            dplay_status_ = null;
            dplay_timeout_ = null;
            dplay_unreliable_ = null;
            // The list runs mostly alphabetically, not in declaration order, so when adding or
            // removing a cache field check both this list and the declarations.
            edition_ = null;
            enable_joystick_ = null;
            enable_mouse_ = null;
            enable_key_ = null;
            enable_polycollision_ = null;
            event_type_ = null;
            floor_range_ = null;
            fog_color_ = null;
            fps_lock_ = null;
            fps_max_ = null;
            fps_min_ = null;
            freeze_mode_ = null;
            hitvertex_ = null;
            hull_fatmax_ = null;
            hull_fatmin_ = null;
            hull_narrowmax_ = null;
            hull_narrowmin_ = null;
            in_passable_ = null;
            on_passable_ = null;
            in_solid_ = null;
            inkey_active_ = null;
            joy_1_ = null;
            joy_10_ = null;
            joy_11_ = null;
            joy_12_ = null;
            joy_2_ = null;
            joy_3_ = null;
            joy_4_ = null;
            joy_5_ = null;
            joy_6_ = null;
            joy_7_ = null;
            joy_8_ = null;
            joy_9_ = null;
            joy_buttons_ = null;
            joy_force_ = null;
            joy_hat_ = null;
            joy_raw_ = null;
            joy_rot_ = null;
            joy_sense_ = null;
            // The second joystick's button caches are cleared separately from the first
            // joystick's; each of the two sets holds twelve entries, matching the twelve joy_ and
            // twelve joy2_ fields declared below.
            joy2_1_ = null;
            joy2_10_ = null;
            joy2_11_ = null;
            joy2_12_ = null;
            joy2_2_ = null;
            joy2_3_ = null;
            joy2_4_ = null;
            joy2_5_ = null;
            joy2_6_ = null;
            joy2_7_ = null;
            joy2_8_ = null;
            joy2_9_ = null;
            joy2_buttons_ = null;
            joy2_hat_ = null;
            joy2_raw_ = null;
            joy2_rot_ = null;

            // Key caches are listed alphabetically by suffix (digits first, then letters), while
            // the declarations group them by function keys, letters, cursor keys and digits, so a
            // missed key is easy to overlook when comparing the two.
            key_0_ = null;
            key_1_ = null;
            key_2_ = null;
            key_3_ = null;
            key_4_ = null;
            key_5_ = null;
            key_6_ = null;
            key_7_ = null;
            key_8_ = null;
            key_9_ = null;
            key_a_ = null;
            key_ae_ = null;
            key_alt_ = null;
            key_any_ = null;
            key_apos_ = null;
            key_b_ = null;
            key_bksl_ = null;
            key_bksp_ = null;
            key_brackl_ = null;
            key_brackr_ = null;
            key_c_ = null;
            key_cal_ = null;
            key_caps_ = null;
            key_car_ = null;
            key_comma_ = null;
            key_ctrl_ = null;
            key_cud_ = null;
            key_cul_ = null;
            key_cur_ = null;
            key_cuu_ = null;
            key_d_ = null;
            key_del_ = null;
            key_e_ = null;
            key_end_ = null;
            key_enter_ = null;
            key_equals_ = null;
            key_esc_ = null;
            key_f_ = null;
            key_f1_ = null;
            key_f10_ = null;
            key_f11_ = null;
            key_f12_ = null;
            key_f2_ = null;
            key_f3_ = null;
            key_f4_ = null;
            key_f5_ = null;
            key_f6_ = null;
            key_f7_ = null;
            key_f8_ = null;
            key_f9_ = null;
            key_force_ = null;
            key_g_ = null;
            key_grave_ = null;
            key_h_ = null;
            key_home_ = null;
            key_i_ = null;
            key_ins_ = null;
            key_j_ = null;
            key_k_ = null;
            key_l_ = null;
            key_lastpressed_ = null;
            key_m_ = null;
            key_minusc_ = null;
            key_n_ = null;
            key_o_ = null;
            key_oe_ = null;
            key_p_ = null;
            key_pause_ = null;
            key_period_ = null;
            key_pgdn_ = null;
            key_pgup_ = null;
            key_plus_ = null;
            key_q_ = null;
            key_r_ = null;
            key_s_ = null;
            key_scrlk_ = null;
            key_semic_ = null;
            key_sense_ = null;
            key_shift_ = null;
            key_shiftl_ = null;
            key_shiftr_ = null;
            key_slash_ = null;
            key_space_ = null;
            key_sz_ = null;
            key_t_ = null;
            key_tab_ = null;
            key_u_ = null;
            key_ue_ = null;
            key_v_ = null;
            key_w_ = null;
            key_x_ = null;
            key_y_ = null;
            key_z_ = null;
            last_error_ = null;
            last_skill_ = null;
            logo_ = null;
            map_subents_ = null;
            master_vol_ = null;
            max_bones_ = null;
            max_entities_ = null;
            max_lights_ = null;
            max_loops_ = null;
            max_nexus_ = null;
            max_particles_ = null;
            max_ph_entities_ = null;
            media_handle_ = null;
            media_layer_ = null;
            // Vector- and Color-typed caches such as mickey_ and mouse_cursor_ are cleared the
            // same way as Var caches; the field type makes no difference to the reset.
            mickey_ = null;
            midi_vol_ = null;
            mip_flat_ = null;
            mip_levels_ = null;
            mip_shaded_ = null;
            mip_sprites_ = null;
            mouse_calm_ = null;
            mouse_cursor_ = null;
            mouse_dir3d_ = null;
            mouse_force_ = null;
            mouse_left_ = null;
            mouse_middle_ = null;
            mouse_mode_ = null;
            mouse_moving_ = null;
            mouse_pointer_ = null;
            mouse_pos_ = null;
            mouse_pos3d_ = null;
            mouse_range_ = null;
            mouse_right_ = null;
            mouse_sense_ = null;
            mouse_spot_ = null;
            mouse_sync_ = null;
            mouse_time_ = null;
            mouse_valid_ = null;
            move_friction_ = null;
            move_min_z_ = null;
            move_mode_ = null;
            move_pushback_ = null;
            move_restrict_ = null;
            mtl_mode_ = null;
            nexus_ = null;
            normal_ = null;
            num_actions_ = null;
            num_clients_ = null;
            num_entities_ = null;
            num_joysticks_ = null;
            num_lights_ = null;
            num_mediastreams_ = null;
            num_particles_ = null;
            num_sounds_ = null;
            num_visentpolys_ = null;
            num_visents_ = null;
            num_vismappolys_ = null;
            num_vistriangles_ = null;
            particle_mode_ = null;
            patch_ = null;
            ph_check_distance_ = null;
            ph_fps_max_lock_ = null;
            ph_iterations_ = null;
            ph_max_contacts_ = null;
            ph_num_bodies_ = null;
            ph_num_collisions_ = null;
            ph_num_contacts_ = null;
            pos_resolution_ = null;
            preload_mode_ = null;
            proc_mode_ = null;
            recbuf_size_ = null;
            record_mode_ = null;
            // These four Scheduler references are cleared together with the wrappers, unlike the
            // on_ keep-references. Whatever still needs them after a reset must assign them again.
            render_entitiesKeepReference = null;
            render_skyKeepReference = null;
            render_solidKeepReference = null;
            render_worldKeepReference = null;
            result_ = null;
            run_mode_ = null;
            screen_color_ = null;
            screen_size_ = null;
            shadow_lod_ = null;
            shadow_meshsize_ = null;
            shadow_mode_ = null;
            shadow_offset_ = null;
            shadow_range_ = null;
            shadow_stencil_ = null;
            shadow_threshold_ = null;
            shift_sense_ = null;
            sky_blend_ = null;
            sky_clip_ = null;
            sky_color_ = null;
            sky_curve_ = null;
            sky_speed_ = null;
            sound_vol_ = null;
            sun_angle_ = null;
            sun_color_ = null;
            sun_light_ = null;
            sun_pos_ = null;
            sys_day_ = null;
            sys_dow_ = null;
            sys_doy_ = null;
            sys_hours_ = null;
            sys_memory_ = null;
            sys_winversion_ = null;
            sys_minutes_ = null;
            sys_month_ = null;
            sys_seconds_ = null;
            sys_year_ = null;
            target_ = null;
            terrain_cell_size_ = null;
            terrain_chunk_ = null;
            terrain_lod_ = null;
            tex_color_ = null;
            tex_cycles_ = null;
            tex_flag1_ = null;
            tex_flag2_ = null;
            tex_flag3_ = null;
            tex_flag4_ = null;
            tex_flag5_ = null;
            tex_flag6_ = null;
            tex_flag7_ = null;
            tex_flag8_ = null;
            tex_fog_ = null;
            tex_light_ = null;
            tex_share_ = null;
            text_outline_ = null;
            time_actions_ = null;
            time_client_ = null;
            time_draw_ = null;
            time_effects_ = null;
            time_entities_ = null;
            time_factor_ = null;
            time_frame_ = null;
            time_idle_ = null;
            time_level_ = null;
            time_panels_ = null;
            time_pfuncs_ = null;
            time_physics_ = null;
            time_portals_ = null;
            time_render_ = null;
            time_scope_ = null;
            time_server_ = null;
            time_sky_ = null;
            time_smooth_ = null;
            time_step_ = null;
            // camera_ holds a VIEW rather than a Var. Clearing it makes the camera getter convert
            // the engine's camera slot again on the next access.
            camera_ = null;
            time_total_ = null;
            time_update_ = null;
            total_frames_ = null;
            total_secs_ = null;
            total_ticks_ = null;
            touch_state_ = null;
            trace_floor_ = null;
            trace_hit_ = null;
            trace_mode_ = null;
            tree_range_ = null;
            turb_range_ = null;
            turb_speed_ = null;
            version_ = null;
            vglide_ = null;
            video_alpha_ = null;
            video_aspect_ = null;
            video_depth_ = null;
            video_gamma_ = null;
            video_mode_ = null;
            video_screen_ = null;
            warn_level_ = null;
            window_focus_ = null;
            // ResetReferences neither changes nor checks EngineVarPtr, so the getters that run
            // after it rely on EngineVarPtr already pointing at the new block.
            window_pos_ = null;
        }

        //Private var declarations ======
        private static Var version_ = null;
        /// <summary>
        /// Each field caches the wrapper for one engine slot. Null means the wrapper has not been
        /// built since startup or since the last ResetReferences. The field's declared type (Var,
        /// Vector, Color, Angle or VIEW) has to match what its getter constructs.
        /// </summary>
        private static Var edition_ = null;
        private static Var compatibility_ = null;
        private static Var logo_ = null;
        private static Var nexus_ = null;
        private static Var event_type_ = null;
        private static Var warn_level_ = null;
        private static Var max_loops_ = null;
        private static Var freeze_mode_ = null;
        private static Var debug_mode_ = null;
        private static Var debug_external_ = null;
        private static Var mtl_mode_ = null;
        private static Var last_error_ = null;
        private static Var proc_mode_ = null;
        private static Var run_mode_ = null;
        private static Var patch_ = null;
        private static Var result_ = null;
        private static Var max_nexus_ = null;
        private static Var diag_mode_ = null;
        private static Var record_mode_ = null;
        /// <summary>
        /// Filled on the first read of time_step and reused afterwards, so every caller shares the
        /// same Var object rather than each getting its own.
        /// </summary>
        private static Var time_step_ = null;
        /// <summary>
        /// The only VIEW-typed cache here. The camera getter fills it through an explicit
        /// conversion from IntPtr.
        /// </summary>
        private static VIEW camera_ = null;
        private static Var time_factor_ = null;
        private static Var time_smooth_ = null;
        private static Var time_frame_ = null;
        private static Var total_ticks_ = null;
        private static Var total_secs_ = null;
        private static Var total_frames_ = null;
        private static Var fps_max_ = null;
        private static Var fps_min_ = null;
        private static Var fps_lock_ = null;
        private static Var time_actions_ = null;
        private static Var time_render_ = null;
        private static Var time_level_ = null;
        private static Var time_entities_ = null;
        private static Var time_effects_ = null;
        private static Var time_pfuncs_ = null;
        private static Var time_portals_ = null;
        private static Var time_sky_ = null;
        private static Var time_client_ = null;
        private static Var time_server_ = null;
        private static Var time_panels_ = null;
        private static Var time_update_ = null;
        private static Var time_physics_ = null;
        private static Var time_total_ = null;
        private static Var time_idle_ = null;
        private static Var time_draw_ = null;
        private static Var time_scope_ = null;
        private static Var sys_seconds_ = null;
        private static Var sys_minutes_ = null;
        private static Var sys_hours_ = null;
        private static Var sys_day_ = null;
        private static Var sys_month_ = null;
        private static Var sys_year_ = null;
        private static Var sys_dow_ = null;
        private static Var sys_doy_ = null;
        private static Var sys_memory_ = null;
        private static Var sys_winversion_ = null;
        private static Var enable_joystick_ = null;
        private static Var num_joysticks_ = null;
        private static Var joy_sense_ = null;
        private static Vector joy_force_ = null;
        private static Vector joy_raw_ = null;
        private static Vector joy_rot_ = null;
        private static Var joy_hat_ = null;
        private static Vector joy2_raw_ = null;
        private static Vector joy2_rot_ = null;
        private static Var joy2_hat_ = null;
        private static Var joy_buttons_ = null;
        private static Var joy2_buttons_ = null;
        private static Var enable_mouse_ = null;
        private static Var mouse_mode_ = null;
        private static Var mouse_sense_ = null;
        private static Vector mouse_force_ = null;
        private static Vector mouse_pos_ = null;
        private static Vector mouse_spot_ = null;
        private static Var mouse_pointer_ = null;
        private static Var mouse_range_ = null;
        private static Var mouse_time_ = null;
        private static Var mouse_moving_ = null;
        private static Var mouse_calm_ = null;
        private static Var mouse_sync_ = null;
        private static Var mouse_valid_ = null;
        private static Var touch_state_ = null;
        private static Vector mickey_ = null;
        private static Vector mouse_cursor_ = null;
        private static Vector mouse_pos3d_ = null;
        private static Vector mouse_dir3d_ = null;
        private static Var enable_key_ = null;
        private static Var key_sense_ = null;
        private static Vector key_force_ = null;
        private static Var shift_sense_ = null;
        private static Var key_shift_ = null;
        private static Var key_any_ = null;
        private static Var key_lastpressed_ = null;
        private static Var inkey_active_ = null;
        private static Var text_outline_ = null;
        private static Var decal_clip_ = null;
        private static Var video_aspect_ = null;
        private static Var video_mode_ = null;
        private static Var video_depth_ = null;
        private static Var video_screen_ = null;
        private static Vector screen_size_ = null;
        private static Color screen_color_ = null;
        private static Var window_focus_ = null;
        private static Var video_gamma_ = null;
        private static Vector window_pos_ = null;
        /// <summary>
        /// Cache for the d3d_antialias getter. Like the other d3d_ Var fields with getters below,
        /// it starts null and is built on first access.
        /// </summary>
        private static Var d3d_antialias_ = null;
        private static Var mip_levels_ = null;
        private static Color ambient_color_ = null;
        private static Var d3d_caps_ = null;
        private static Var d3d_optimize_ = null;
        private static Var d3d_mode_ = null;
        private static Var d3d_nobsp_ = null;
        private static Var d3d_noents_ = null;
        private static Var d3d_novis_ = null;
        private static Var d3d_notex_ = null;
        private static Var d3d_flags_ = null;
        /// <summary>
        /// Cache for the d3d_lightres getter, built with the same pattern as d3d_antialias_.
        /// </summary>
        private static Var d3d_lightres_ = null;
        private static Var d3d_monochrome_ = null;
        private static Var d3d_lines_ = null;
        /// <summary>
        /// Cache for the d3d_anisotropy getter, built with the same pattern as d3d_antialias_.
        /// </summary>
        private static Var d3d_anisotropy_ = null;
        private static Var d3d_instancing_ = null;
        private static Var d3d_lockable_ = null;
        private static Var effect_lod_ = null;
        private static Var d3d_autotransparency_ = null;
        private static Var d3d_automaterial_ = null;
        private static Var d3d_shaderversion_ = null;
        private static Var shadow_offset_ = null;
        private static Var shadow_threshold_ = null;
        private static Var shadow_range_ = null;
        private static Var shadow_stencil_ = null;
        private static Var d3d_shadowdepth_ = null;
        private static Var d3d_alphadepth_ = null;
        private static Var shadow_lod_ = null;
        private static Var d3d_texsmaps_ = null;
        private static Var d3d_texbmaps_ = null;
        private static Var d3d_texskins_ = null;
        private static Var d3d_texsurfs_ = null;
        private static Var d3d_textotal_ = null;
        private static Var d3d_texmemory_ = null;
        private static Var d3d_alpharef_ = null;
        private static Var d3d_texfree_ = null;
        private static Var d3d_texdepth_ = null;
        private static Var d3d_texmax_ = null;
        private static Var d3d_texlimit_ = null;
        private static Var d3d_entsort_ = null;
        private static Var d3d_near_sprites_ = null;
        private static Var d3d_mipmapping_ = null;
        private static Var d3d_near_models_ = null;
        private static Var d3d_triplebuffer_ = null;
        private static Vector d3d_lodfactor_ = null;
        private static Vector d3d_pointlightfalloff_ = null;
        private static Vector d3d_spotlightfalloff_ = null;
        private static Vector d3d_spotlightcone_ = null;
        private static Var tree_range_ = null;
        private static Var clip_factor_ = null;
        private static Var clip_particles_ = null;
        private static Var clip_size_ = null;
        private static Var floor_range_ = null;
        private static Var particle_mode_ = null;
        private static Var mip_shaded_ = null;
        private static Var mip_flat_ = null;
        private static Var mip_sprites_ = null;
        private static Var shadow_mode_ = null;
        private static Var trace_floor_ = null;
        private static Var max_particles_ = null;
        private static Var max_entities_ = null;
        private static Var max_lights_ = null;
        /// <summary>
        /// sky_color_ and sun_color_ are Color caches made from three Vars. Those Vars point at the
        /// x, y and z members of an engine NativeVector, so one cached Color spans three separate
        /// addresses.
        /// </summary>
        private static Color sky_color_ = null;
        private static Var max_bones_ = null;
        private static Var sky_blend_ = null;
        private static Vector sky_speed_ = null;
        private static Vector cloud_speed_ = null;
        private static Var d3d_skydepth_ = null;
        private static Var sky_curve_ = null;
        private static Var sky_clip_ = null;
        private static Var terrain_chunk_ = null;
        private static Var terrain_lod_ = null;
        private static Var num_lights_ = null;
        private static Var num_sounds_ = null;
        /// <summary>
        /// Cache for the sun_light getter. It holds a single Var, unlike the three-part sun_color_
        /// and sun_angle_ next to it.
        /// </summary>
        private static Var sun_light_ = null;
        private static Color sun_color_ = null;
        /// <summary>
        /// Angle cache built the same way as the Color caches, from the x, y and z members of the
        /// vector in the engine's sun_angle slot.
        /// </summary>
        private static Angle sun_angle_ = null;
        private static Vector sun_pos_ = null;
        private static Var preload_mode_ = null;
        private static Var fog_color_ = null;
        private static Color d3d_fogcolor1_ = null;
        private static Color d3d_fogcolor2_ = null;
        private static Color d3d_fogcolor3_ = null;
        private static Color d3d_fogcolor4_ = null;
        private static Var turb_speed_ = null;
        private static Var turb_range_ = null;
        private static Var tex_cycles_ = null;
        private static Var detail_size_ = null;
        private static Var pos_resolution_ = null;
        private static Var tex_share_ = null;
        private static Var map_subents_ = null;
        private static Var num_particles_ = null;
        private static Var num_entities_ = null;
        private static Var num_visents_ = null;
        private static Var num_vismappolys_ = null;
        private static Var num_visentpolys_ = null;
        private static Var num_vistriangles_ = null;
        private static Var num_actions_ = null;
        private static Var connection_ = null;
        private static Var dplay_maxclients_ = null;
        private static Var dplay_bandwidth_ = null;
        private static Var dplay_unreliable_ = null;
        private static Var dplay_smooth_ = null;
        private static Var dplay_localfunction_ = null;
        private static Var dplay_compression_ = null;
        private static Var dplay_entupdate_ = null;
        private static Var dplay_pingrate_ = null;
        private static Var dplay_entrate_ = null;
        private static Var dplay_packetsize_ = null;
        private static Var dplay_timeout_ = null;
        private static Var dplay_latency_ = null;
        private static Var dplay_bps_ = null;
        private static Var dplay_bpspeak_ = null;
        private static Var dplay_bpsreliable_ = null;
        private static Var dplay_bpsunreliable_ = null;
        private static Var dplay_dropped_ = null;
        private static Var recbuf_size_ = null;
        private static Var dplay_diag_ = null;
        private static Var num_clients_ = null;
        private static Var dplay_encrypt_ = null;
        private static Var dplay_port_ = null;
        private static Var dplay_id_ = null;
        private static Var dplay_status_ = null;
        private static Var sound_vol_ = null;
        private static Var cdaudio_vol_ = null;
        private static Var midi_vol_ = null;
        private static Var media_handle_ = null;
        private static Var media_layer_ = null;
        private static Var num_mediastreams_ = null;
        private static Var doppler_factor_ = null;
        private static Var master_vol_ = null;
        private static Var video_alpha_ = null;
        private static Vector hull_fatmin_ = null;
        private static Vector hull_fatmax_ = null;
        private static Vector hull_narrowmin_ = null;
        private static Vector hull_narrowmax_ = null;
        private static Var max_ph_entities_ = null;
        private static Var enable_polycollision_ = null;
        private static Var trace_mode_ = null;
        private static Var move_mode_ = null;
        private static Var move_friction_ = null;
        private static Var move_restrict_ = null;
        private static Vector normal_ = null;
        private static Vector bounce_ = null;
        private static Vector target_ = null;
        private static Vector vglide_ = null;
        private static Var on_passable_ = null;
        private static Var in_passable_ = null;
        private static Var in_solid_ = null;
        private static Var tex_light_ = null;
        private static Color tex_color_ = null;
        private static Var tex_fog_ = null;
        private static Var tex_flag1_ = null;
        private static Var tex_flag2_ = null;
        private static Var tex_flag3_ = null;
        private static Var tex_flag4_ = null;
        private static Var tex_flag5_ = null;
        private static Var tex_flag6_ = null;
        private static Var tex_flag7_ = null;
        private static Var tex_flag8_ = null;
        private static Var hitvertex_ = null;
        private static Var terrain_cell_size_ = null;
        private static Var trace_hit_ = null;
        private static Var ph_num_bodies_ = null;
        private static Var ph_num_contacts_ = null;
        private static Var ph_iterations_ = null;
        private static Var ph_fps_max_lock_ = null;
        private static Var move_min_z_ = null;
        private static Var disable_z_glide_ = null;
        private static Var ph_max_contacts_ = null;
        private static Var ph_check_distance_ = null;
        private static Var ph_num_collisions_ = null;
        private static Var move_pushback_ = null;
        private static Var shadow_meshsize_ = null;
        private static Var last_skill_ = null;
        private static Var key_bksp_ = null;
        private static Var key_enter_ = null;
        private static Var key_esc_ = null;
        private static Var key_alt_ = null;
        private static Var key_ctrl_ = null;
        private static Var key_shiftl_ = null;
        private static Var key_shiftr_ = null;
        private static Var key_space_ = null;
        private static Var key_tab_ = null;
        private static Var key_f1_ = null;
        private static Var key_f2_ = null;
        private static Var key_f3_ = null;
        private static Var key_f4_ = null;
        private static Var key_f5_ = null;
        private static Var key_f6_ = null;
        private static Var key_f7_ = null;
        private static Var key_f8_ = null;
        private static Var key_f9_ = null;
        private static Var key_f10_ = null;
        private static Var key_f11_ = null;
        private static Var key_f12_ = null;
        private static Var key_a_ = null;
        private static Var key_b_ = null;
        private static Var key_c_ = null;
        private static Var key_d_ = null;
        private static Var key_e_ = null;
        private static Var key_f_ = null;
        private static Var key_g_ = null;
        private static Var key_h_ = null;
        private static Var key_i_ = null;
        private static Var key_j_ = null;
        private static Var key_k_ = null;
        private static Var key_l_ = null;
        private static Var key_m_ = null;
        private static Var key_n_ = null;
        private static Var key_o_ = null;
        private static Var key_p_ = null;
        private static Var key_q_ = null;
        private static Var key_r_ = null;
        private static Var key_s_ = null;
        private static Var key_t_ = null;
        private static Var key_u_ = null;
        private static Var key_v_ = null;
        private static Var key_w_ = null;
        private static Var key_x_ = null;
        private static Var key_y_ = null;
        private static Var key_z_ = null;
        private static Var key_cuu_ = null;
        private static Var key_cud_ = null;
        private static Var key_cur_ = null;
        private static Var key_cul_ = null;
        private static Var key_pgup_ = null;
        private static Var key_pgdn_ = null;
        private static Var key_home_ = null;
        private static Var key_end_ = null;
        private static Var key_ins_ = null;
        private static Var key_del_ = null;
        private static Var key_car_ = null;
        private static Var key_cal_ = null;
        private static Var key_slash_ = null;
        private static Var key_equals_ = null;
        private static Var key_period_ = null;
        private static Var key_comma_ = null;
        private static Var key_brackl_ = null;
        private static Var key_brackr_ = null;
        private static Var key_semic_ = null;
        private static Var key_bksl_ = null;
        private static Var key_apos_ = null;
        private static Var key_minusc_ = null;
        private static Var key_grave_ = null;
        private static Var key_caps_ = null;
        private static Var key_scrlk_ = null;
        private static Var key_plus_ = null;
        private static Var key_sz_ = null;
        private static Var key_ae_ = null;
        private static Var key_ue_ = null;
        private static Var key_oe_ = null;
        private static Var key_1_ = null;
        private static Var key_2_ = null;
        private static Var key_3_ = null;
        private static Var key_4_ = null;
        private static Var key_5_ = null;
        private static Var key_6_ = null;
        private static Var key_7_ = null;
        private static Var key_8_ = null;
        private static Var key_9_ = null;
        private static Var key_0_ = null;
        private static Var key_pause_ = null;
        private static Var mouse_left_ = null;
        private static Var mouse_right_ = null;
        private static Var mouse_middle_ = null;
        private static Var joy_1_ = null;
        private static Var joy_2_ = null;
        private static Var joy_3_ = null;
        private static Var joy_4_ = null;
        private static Var joy_5_ = null;
        private static Var joy_6_ = null;
        private static Var joy_7_ = null;
        private static Var joy_8_ = null;
        private static Var joy_9_ = null;
        private static Var joy_10_ = null;
        private static Var joy_11_ = null;
        private static Var joy_12_ = null;
        private static Var joy2_1_ = null;
        private static Var joy2_2_ = null;
        private static Var joy2_3_ = null;
        private static Var joy2_4_ = null;
        private static Var joy2_5_ = null;
        private static Var joy2_6_ = null;
        private static Var joy2_7_ = null;
        private static Var joy2_8_ = null;
        private static Var joy2_9_ = null;
        private static Var joy2_10_ = null;
        private static Var joy2_11_ = null;
        private static Var joy2_12_ = null;
        //Scheduler references 

        //============================
        //Keyboard references 

        private static Scheduler.EventVoidReference on_bkspKeepReference = null;
        /// <summary>
        /// Keyboard keep-references, one per key, all of type Scheduler.EventVoidReference. Each
        /// static field keeps its object reachable for as long as it is assigned. ResetReferences
        /// leaves these fields alone, so they survive a reset.
        /// </summary>
        private static Scheduler.EventVoidReference on_enterKeepReference = null;
        private static Scheduler.EventVoidReference on_escKeepReference = null;
        private static Scheduler.EventVoidReference on_altKeepReference = null;
        private static Scheduler.EventVoidReference on_ctrlKeepReference = null;
        private static Scheduler.EventVoidReference on_shiftlKeepReference = null;
        private static Scheduler.EventVoidReference on_shiftrKeepReference = null;
        private static Scheduler.EventVoidReference on_spaceKeepReference = null;
        private static Scheduler.EventVoidReference on_tabKeepReference = null;
        private static Scheduler.EventVoidReference on_f1KeepReference = null;
        private static Scheduler.EventVoidReference on_f2KeepReference = null;
        private static Scheduler.EventVoidReference on_f3KeepReference = null;
        private static Scheduler.EventVoidReference on_f4KeepReference = null;
        private static Scheduler.EventVoidReference on_f5KeepReference = null;
        private static Scheduler.EventVoidReference on_f6KeepReference = null;
        private static Scheduler.EventVoidReference on_f7KeepReference = null;
        private static Scheduler.EventVoidReference on_f8KeepReference = null;
        private static Scheduler.EventVoidReference on_f9KeepReference = null;
        private static Scheduler.EventVoidReference on_f10KeepReference = null;
        private static Scheduler.EventVoidReference on_f11KeepReference = null;
        private static Scheduler.EventVoidReference on_f12KeepReference = null;
        private static Scheduler.EventVoidReference on_aKeepReference = null;
        private static Scheduler.EventVoidReference on_bKeepReference = null;
        private static Scheduler.EventVoidReference on_cKeepReference = null;
        private static Scheduler.EventVoidReference on_dKeepReference = null;
        private static Scheduler.EventVoidReference on_eKeepReference = null;
        private static Scheduler.EventVoidReference on_fKeepReference = null;
        private static Scheduler.EventVoidReference on_gKeepReference = null;
        private static Scheduler.EventVoidReference on_hKeepReference = null;
        private static Scheduler.EventVoidReference on_iKeepReference = null;
        private static Scheduler.EventVoidReference on_jKeepReference = null;
        private static Scheduler.EventVoidReference on_kKeepReference = null;
        private static Scheduler.EventVoidReference on_lKeepReference = null;
        private static Scheduler.EventVoidReference on_mKeepReference = null;
        private static Scheduler.EventVoidReference on_nKeepReference = null;
        private static Scheduler.EventVoidReference on_oKeepReference = null;
        private static Scheduler.EventVoidReference on_pKeepReference = null;
        private static Scheduler.EventVoidReference on_qKeepReference = null;
        private static Scheduler.EventVoidReference on_rKeepReference = null;
        private static Scheduler.EventVoidReference on_sKeepReference = null;
        private static Scheduler.EventVoidReference on_tKeepReference = null;
        private static Scheduler.EventVoidReference on_uKeepReference = null;
        private static Scheduler.EventVoidReference on_vKeepReference = null;
        private static Scheduler.EventVoidReference on_wKeepReference = null;
        private static Scheduler.EventVoidReference on_xKeepReference = null;
        private static Scheduler.EventVoidReference on_yKeepReference = null;
        private static Scheduler.EventVoidReference on_zKeepReference = null;
        private static Scheduler.EventVoidReference on_cuuKeepReference = null;
        private static Scheduler.EventVoidReference on_cudKeepReference = null;
        private static Scheduler.EventVoidReference on_curKeepReference = null;
        private static Scheduler.EventVoidReference on_culKeepReference = null;
        private static Scheduler.EventVoidReference on_pgupKeepReference = null;
        private static Scheduler.EventVoidReference on_pgdnKeepReference = null;
        private static Scheduler.EventVoidReference on_homeKeepReference = null;
        private static Scheduler.EventVoidReference on_endKeepReference = null;
        private static Scheduler.EventVoidReference on_insKeepReference = null;
        private static Scheduler.EventVoidReference on_delKeepReference = null;
        private static Scheduler.EventVoidReference on_carKeepReference = null;
        private static Scheduler.EventVoidReference on_calKeepReference = null;
        private static Scheduler.EventVoidReference on_slashKeepReference = null;
        private static Scheduler.EventVoidReference on_equalsKeepReference = null;
        private static Scheduler.EventVoidReference on_periodKeepReference = null;
        private static Scheduler.EventVoidReference on_commaKeepReference = null;
        private static Scheduler.EventVoidReference on_bracklKeepReference = null;
        private static Scheduler.EventVoidReference on_brackrKeepReference = null;
        private static Scheduler.EventVoidReference on_semicKeepReference = null;
        private static Scheduler.EventVoidReference on_bkslKeepReference = null;
        private static Scheduler.EventVoidReference on_aposKeepReference = null;
        private static Scheduler.EventVoidReference on_minuscKeepReference = null;
        private static Scheduler.EventVoidReference on_graveKeepReference = null;
        private static Scheduler.EventVoidReference on_capsKeepReference = null;
        private static Scheduler.EventVoidReference on_scrlkKeepReference = null;
        private static Scheduler.EventVoidReference on_plusKeepReference = null;
        private static Scheduler.EventVoidReference on_szKeepReference = null;
        private static Scheduler.EventVoidReference on_aeKeepReference = null;
        private static Scheduler.EventVoidReference on_ueKeepReference = null;
        private static Scheduler.EventVoidReference on_oeKeepReference = null;
        private static Scheduler.EventVoidReference on_1KeepReference = null;
        private static Scheduler.EventVoidReference on_2KeepReference = null;
        private static Scheduler.EventVoidReference on_3KeepReference = null;
        private static Scheduler.EventVoidReference on_4KeepReference = null;
        private static Scheduler.EventVoidReference on_5KeepReference = null;
        private static Scheduler.EventVoidReference on_6KeepReference = null;
        private static Scheduler.EventVoidReference on_7KeepReference = null;
        private static Scheduler.EventVoidReference on_8KeepReference = null;
        private static Scheduler.EventVoidReference on_9KeepReference = null;
        private static Scheduler.EventVoidReference on_0KeepReference = null;
        private static Scheduler.EventVoidReference on_pauseKeepReference = null;


        //================================
        //Mouse references 

        private static Scheduler.EventVarReference on_mouse_leftKeepReference = null;
        /// <summary>
        /// Mouse-button references use Scheduler.EventVarReference rather than the void-reference
        /// type the keys use. An object meant for one of these fields is therefore of a different
        /// type from one meant for the keyboard fields.
        /// </summary>
        private static Scheduler.EventVarReference on_mouse_rightKeepReference = null;
        private static Scheduler.EventVarReference on_mouse_middleKeepReference = null;

        //======================
        //Joystick references
        private static Scheduler.EventVarReference on_joy1KeepReference = null;
        /// <summary>
        /// Joystick references, twelve for the first stick and twelve for the second, matching the
        /// joy_1_ to joy_12_ and joy2_1_ to joy2_12_ caches. Like the mouse-button fields, they use
        /// EventVarReference.
        /// </summary>
        private static Scheduler.EventVarReference on_joy2KeepReference = null;
        private static Scheduler.EventVarReference on_joy3KeepReference = null;
        private static Scheduler.EventVarReference on_joy4KeepReference = null;
        private static Scheduler.EventVarReference on_joy5KeepReference = null;
        private static Scheduler.EventVarReference on_joy6KeepReference = null;
        private static Scheduler.EventVarReference on_joy7KeepReference = null;
        private static Scheduler.EventVarReference on_joy8KeepReference = null;
        private static Scheduler.EventVarReference on_joy9KeepReference = null;
        private static Scheduler.EventVarReference on_joy10KeepReference = null;
        private static Scheduler.EventVarReference on_joy11KeepReference = null;
        private static Scheduler.EventVarReference on_joy12KeepReference = null;
        private static Scheduler.EventVarReference on_joy2_1KeepReference = null;
        private static Scheduler.EventVarReference on_joy2_2KeepReference = null;
        private static Scheduler.EventVarReference on_joy2_3KeepReference = null;
        private static Scheduler.EventVarReference on_joy2_4KeepReference = null;
        private static Scheduler.EventVarReference on_joy2_5KeepReference = null;
        private static Scheduler.EventVarReference on_joy2_6KeepReference = null;
        private static Scheduler.EventVarReference on_joy2_7KeepReference = null;
        private static Scheduler.EventVarReference on_joy2_8KeepReference = null;
        private static Scheduler.EventVarReference on_joy2_9KeepReference = null;
        private static Scheduler.EventVarReference on_joy2_10KeepReference = null;
        private static Scheduler.EventVarReference on_joy2_11KeepReference = null;
        private static Scheduler.EventVarReference on_joy2_12KeepReference = null;


        //======================
        //Key reference ------ 

        private static Scheduler.EventVarReference on_anykeyKeepReference = null;

        //=============================
        //Mouse click reference, more mouse rerefences 

        private static Scheduler.EventVoidReference on_clickKeepReference = null;
        /// <summary>
        /// The click and mouse-stop keep-references use the void type, unlike the mouse-button
        /// fields above. ResetReferences does not clear them.
        /// </summary>
        private static Scheduler.EventVoidReference on_mouse_stopKeepReference = null;

        //=============================
        //Event references 

        private static Scheduler.EventVoidReference on_closeKeepReference = null;
        /// <summary>
        /// Event keep-references use four different Scheduler reference types: void for close and
        /// load, Var for level, EventOnServerReference for server and EventIntPtrReference for
        /// client. An object stored in one of them must match that field's type.
        /// </summary>
        private static Scheduler.EventVoidReference on_loadKeepReference = null;
        private static Scheduler.EventVarReference on_levelKeepReference = null;
        private static Scheduler.EventOnServerReference on_serverKeepReference = null;
        private static Scheduler.EventIntPtrReference on_clientKeepReference = null;

        //==========================
        //Renderer keep references 

        private static Scheduler.EventVoidReference on_d3d_lostKeepReference = null;

        /// <summary>
        /// on_d3d_lost and on_d3d_reset are not cleared by ResetReferences, while the four render_
        /// fields below are.
        /// </summary>
        private static Scheduler.EventVoidReference on_d3d_resetKeepReference = null;
        /// <summary>
        /// render_sky, render_world, render_entities and render_solid are the only Scheduler
        /// keep-references that ResetReferences sets back to null.
        /// </summary>
        private static Scheduler.EventVoidReference render_skyKeepReference = null;
        private static Scheduler.EventVoidReference render_worldKeepReference = null;
        private static Scheduler.EventVoidReference render_entitiesKeepReference = null;
        private static Scheduler.EventVoidReference render_solidKeepReference = null;

        //=========================
        //Service references 

        private static Scheduler.EventVoidReference on_exitKeepReference = null;
        /// <summary>
        /// Service keep-references. on_message uses its own EventOnMessageReference type, and the
        /// rest use the void type. ResetReferences clears none of them.
        /// </summary>
        private static Scheduler.EventVoidReference on_frameKeepReference = null;
        private static Scheduler.EventOnMessageReference on_messageKeepReference = null;
        private static Scheduler.EventVoidReference on_maximizeKeepReference = null;
        private static Scheduler.EventVoidReference on_minimizeKeepReference = null;
        private static Scheduler.EventVoidReference on_resizeKeepReference = null;

        //==============================
        //Engine variable properties

        /// <summary>
        /// The last frame's duration in ticks (16 ticks a second), read in place from the
        /// engine's own slot.
        /// </summary>
        public static Var time_step
        {
            // On the first call, casts EngineVarPtr to the native struct, reads its time_step
            // slot, turns that slot's content into an IntPtr and wraps it in a Var. Later calls
            // return the cached field without touching EngineVarPtr.
            get
            {
                // The unsafe block is needed for the pointer cast and member access, so the
                // project has to be compiled with unsafe code allowed.
                unsafe
                {
                    // Only the first read after startup or after ResetReferences reads
                    // EngineVarPtr. A later change of EngineVarPtr alone is not seen here.
                    if (time_step_ == null)
                        time_step_ = new Var((IntPtr)((Native.NativeENGINE_VARS*)EngineVarPtr)->time_step);
                    // Returns the same Var instance on every call until ResetReferences nulls
                    // time_step_.
                    return time_step_;
                }
            }
        }

        /// <summary>
        /// The engine's default view.
        /// </summary>
        public static VIEW camera
        {
            // Converts the engine's camera slot with an explicit IntPtr-to-VIEW cast, which relies
            // on a conversion operator defined by VIEW. The resulting VIEW is cached like the Var
            // properties.
            get
            {
                unsafe
                {
                    // The camera slot is read once. If the engine later stores a different view in
                    // that slot, this property keeps returning the first one until ResetReferences
                    // clears camera_.
                    if (camera_ == null)
                        camera_ = (VIEW)(IntPtr)((Native.NativeENGINE_VARS*)EngineVarPtr)->camera;
                    return camera_;
                }
            }
        }

        /// <summary>
        /// The sun's brightness, colour and direction and the video quality settings, read and
        /// written in place in the engine's own slots (set them with getValueFrom).
        /// </summary>
        public static Var sun_light
        {
            // Same lazy pattern as time_step: the sun_light slot's content becomes an IntPtr for a
            // new Var on the first read, and the cached Var is returned afterwards.
            get
            {
                unsafe
                {
                    if (sun_light_ == null)
                        sun_light_ = new Var((IntPtr)((Native.NativeENGINE_VARS*)EngineVarPtr)->sun_light);
                    return sun_light_;
                }
            }
        }

        /// <summary>
        /// Returns a Color whose three channels are separate Vars aimed at the x, y and z members
        /// of the NativeVector that the engine's sun_color slot points to.
        /// </summary>
        public static Color sun_color
        {
            get
            {
                unsafe
                {
                    if (sun_color_ == null)
                    {
                        // The slot holds a pointer to a NativeVector, and v is dereferenced on the
                        // next line to take member addresses. The engine must therefore have set
                        // that pointer before the first read of this property.
                        Native.NativeVector* v = ((Native.NativeENGINE_VARS*)EngineVarPtr)->sun_color;
                        // &v->x, &v->y and &v->z are three addresses inside the same engine
                        // vector. Each one becomes its own Var and is passed to the Color
                        // constructor in x, y, z order.
                        sun_color_ = new Color(new Var((IntPtr)(&v->x)), new Var((IntPtr)(&v->y)), new Var((IntPtr)(&v->z)));
                    }
                    // Later calls return this Color without rereading the sun_color slot, even if
                    // the engine has since pointed the slot at another vector.
                    return sun_color_;
                }
            }
        }

        /// <summary>
        /// Same construction as sun_color, but from the sky_color slot. The cache is independent,
        /// so resetting or rebuilding one does not affect the other.
        /// </summary>
        public static Color sky_color
        {
            get
            {
                unsafe
                {
                    if (sky_color_ == null)
                    {
                        // The sky_color slot is likewise a NativeVector pointer, which is
                        // dereferenced below for its member addresses.
                        Native.NativeVector* v = ((Native.NativeENGINE_VARS*)EngineVarPtr)->sky_color;
                        // The three member addresses become three Vars handed to the Color
                        // constructor in x, y, z order, exactly as in sun_color.
                        sky_color_ = new Color(new Var((IntPtr)(&v->x)), new Var((IntPtr)(&v->y)), new Var((IntPtr)(&v->z)));
                    }
                    return sky_color_;
                }
            }
        }

        /// <summary>
        /// Builds an Angle from the vector in the sun_angle slot, passing x, y and z in that order.
        /// Which angle each component stands for is decided by Angle's constructor.
        /// </summary>
        public static Angle sun_angle
        {
            get
            {
                unsafe
                {
                    if (sun_angle_ == null)
                    {
                        // The sun_angle slot is a NativeVector pointer, just like the colour slots
                        // above, and is dereferenced the same way.
                        Native.NativeVector* v = ((Native.NativeENGINE_VARS*)EngineVarPtr)->sun_angle;
                        // Only the constructed type differs from the Color properties: Angle
                        // instead of Color, built from the same three member addresses.
                        sun_angle_ = new Angle(new Var((IntPtr)(&v->x)), new Var((IntPtr)(&v->y)), new Var((IntPtr)(&v->z)));
                    }
                    return sun_angle_;
                }
            }
        }

        /// <summary>
        /// Lazy Var wrapper for the d3d_antialias slot, built on the first read and cached until
        /// ResetReferences.
        /// </summary>
        public static Var d3d_antialias
        {
            get
            {
                unsafe
                {
                    if (d3d_antialias_ == null)
                        d3d_antialias_ = new Var((IntPtr)((Native.NativeENGINE_VARS*)EngineVarPtr)->d3d_antialias);
                    return d3d_antialias_;
                }
            }
        }

        /// <summary>
        /// Lazy Var wrapper for the d3d_lightres slot, following the same cast-read-wrap-cache
        /// steps as time_step.
        /// </summary>
        public static Var d3d_lightres
        {
            get
            {
                unsafe
                {
                    if (d3d_lightres_ == null)
                        d3d_lightres_ = new Var((IntPtr)((Native.NativeENGINE_VARS*)EngineVarPtr)->d3d_lightres);
                    return d3d_lightres_;
                }
            }
        }

        /// <summary>
        /// Lazy Var wrapper for the d3d_anisotropy slot. It shares the same precondition that
        /// EngineVarPtr is valid at the first read.
        /// </summary>
        public static Var d3d_anisotropy
        {
            get
            {
                unsafe
                {
                    if (d3d_anisotropy_ == null)
                        d3d_anisotropy_ = new Var((IntPtr)((Native.NativeENGINE_VARS*)EngineVarPtr)->d3d_anisotropy);
                    return d3d_anisotropy_;
                }
            }
        }

        //==============================
        //Scheduler events listing 

        public enum EVENT_DEFINITIONS
        {
            /// <summary>
            /// Numbering starts at 1 here. A member without an initializer takes the previous
            /// member's value plus one.
            /// </summary>
            EVENT_BLOCK = 1,
            EVENT_ENTITY = 2,
            /// <summary>
            /// EVENT_STUCK through EVENT_CLICKUP take 3 to 14 in order: STUCK 3, PUSH 4, IMPACT 5,
            /// FRICTION 6, DETECT 7, SCAN 8, SHOOT 9, TRIGGER 10, SONAR 11, FRAME 12, RECEIVE 13,
            /// CLICKUP 14.
            /// </summary>
            EVENT_STUCK,
            EVENT_PUSH,
            EVENT_IMPACT,
            EVENT_FRICTION,
            EVENT_DETECT,
            EVENT_SCAN,
            EVENT_SHOOT,
            EVENT_TRIGGER,
            EVENT_SONAR,
            EVENT_FRAME,
            EVENT_RECEIVE,
            /// <summary>
            /// If a member is inserted anywhere from EVENT_STUCK down to this line, CLICKUP moves
            /// to 15 and shares its value with EVENT_BUTTONUP. C# permits duplicate enum values
            /// without any warning.
            /// </summary>
            EVENT_CLICKUP,          // on_object(VOID), on_panel(VOID)
            /// <summary>
            /// The explicit 15 pins BUTTONUP, so TOUCH 16, RELEASE 17, CLICK 18 and RIGHTCLICK 19
            /// follow from it regardless of changes further up.
            /// </summary>
            EVENT_BUTTONUP = 15,    // on_object(VOID), on_panel(VOID)
            EVENT_TOUCH,            // on_object(VOID)
            EVENT_RELEASE,          // on_object(VOID),
            EVENT_CLICK,            // on_object(VOID), on_panel(VOID)
            EVENT_RIGHTCLICK,       // on_object(VOID), on_panel(VOID)
            /// <summary>
            /// The explicit 20 equals RIGHTCLICK plus one and keeps DISCONNECT at 20 even if
            /// earlier members change. An extra member added after RIGHTCLICK would then also be
            /// 20.
            /// </summary>
            EVENT_DISCONNECT = 20,  // on_client(client_id)
            /// <summary>
            /// JOIN jumps to 32, so no member uses 21 to 31. LEAVE follows as 33 and STRING as 34.
            /// </summary>
            EVENT_JOIN = 32,        // on_server(client_id)
            EVENT_LEAVE,            // on_server(client_id)
            EVENT_STRING,           // on_server(client_id), on_client(VOID)
            /// <summary>
            /// DATA is set to 36, which leaves 35 without a member. VAR is 37, the highest value in
            /// the enum.
            /// </summary>
            EVENT_DATA = 36,
            EVENT_VAR = 37,         // on_server(MODEL* slot), on_client(VOID)

        }


    }
}
