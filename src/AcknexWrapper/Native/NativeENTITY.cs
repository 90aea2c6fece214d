namespace AcknexWrapper.Native
{
    /// <summary>
    /// Field order and types must match the engine's entity record exactly, because the editor
    /// reads and writes engine memory through a pointer to this struct. Inserting, removing or
    /// resizing any field shifts every later offset and corrupts reads and writes. The struct is
    /// used with its default sequential layout.
    /// </summary>
    internal unsafe struct NativeENTITY
    {
        /// <summary>
        /// The link header comes first so that an entity pointer can also be treated as a pointer
        /// to its list element.
        /// </summary>
        public NativeC_LINK link;           // (inherited) link list elements

        /// <summary>
        /// This points into engine-owned memory. The editor must not free it or keep it past the
        /// entity's lifetime.
        /// </summary>
        public char* type;

        public NativeVar x;                 // position
        public NativeVar y;
        public NativeVar z;

        public NativeVar pan;               // orientation in degrees
        public NativeVar tilt;
        public NativeVar roll;

        public NativeVar scale_x;           // relative scaling, 100% is 1.0
        public NativeVar scale_y;
        public NativeVar scale_z;

        /// <summary>
        /// These are raw bit masks and stay as int so they keep their native width, unlike the
        /// NativeVar fields around them.
        /// </summary>
        public int flags;                   // useful stuff about the entity

        public NativeVar frame;             // frame number
        public NativeVar next_frame;	    // next frame for frame blending

        public NativeVar skin;              // skin number

        public NativeVar ambient;			    // ambient value (additive)
        public NativeVar albedo;			    // ambient value (multiplicative)
        public NativeVar alpha;			        // transparency (1 = opaque)

        public NativeVar lightrange;			  // light range
        public NativeVar blue;                // light color (0%-100%)
        public NativeVar green;
        public NativeVar red;

        /// <summary>
        /// Keep this flag pair together in this position, since both are native ints read at fixed
        /// offsets.
        /// </summary>
        public int emask;                       // ACTION_FUNCTION's flags
        public int eflags;                      // dotprod/diffuse, for b-half

        public NativeVar min_x;               // bounding box in local coordinates 
        public NativeVar min_y;
        public NativeVar min_z;
        public NativeVar max_x;
        public NativeVar max_y;
        public NativeVar max_z;

        public NativeVar trigger_range;        // dist. player - trigger location
        public NativeVar push;                	// pushbox range
        public NativeVar floor_dist;           // dist. to the floor

        public int smask;                       // behavioral flags: block etc.

        public NativeVar client_id;            // client network id
        /// <summary>
        /// These hundred slots have to stay a run of separate fields rather than a managed array,
        /// because an array reference would change both the struct size and the offsets of
        /// everything after it.
        /// </summary>
        public NativeVar skill_001;            // user or reserved variable
        public NativeVar skill_002;
        public NativeVar skill_003;
        public NativeVar skill_004;
        public NativeVar skill_005;
        public NativeVar skill_006;
        public NativeVar skill_007;
        public NativeVar skill_008;
        public NativeVar skill_009;
        public NativeVar skill_010;
        public NativeVar skill_011;
        public NativeVar skill_012;
        public NativeVar skill_013;
        public NativeVar skill_014;
        public NativeVar skill_015;
        public NativeVar skill_016;
        public NativeVar skill_017;
        public NativeVar skill_018;
        public NativeVar skill_019;
        public NativeVar skill_020;
        public NativeVar skill_021;
        public NativeVar skill_022;
        public NativeVar skill_023;
        public NativeVar skill_024;
        public NativeVar skill_025;
        public NativeVar skill_026;
        public NativeVar skill_027;
        public NativeVar skill_028;
        public NativeVar skill_029;
        public NativeVar skill_030;
        public NativeVar skill_031;
        public NativeVar skill_032;
        public NativeVar skill_033;
        public NativeVar skill_034;
        public NativeVar skill_035;
        public NativeVar skill_036;
        public NativeVar skill_037;
        public NativeVar skill_038;
        public NativeVar skill_039;
        public NativeVar skill_040;
        public NativeVar skill_041;
        public NativeVar skill_042;
        public NativeVar skill_043;
        public NativeVar skill_044;
        public NativeVar skill_045;
        public NativeVar skill_046;
        public NativeVar skill_047;
        public NativeVar skill_048;
        public NativeVar skill_049;
        public NativeVar skill_050;
        public NativeVar skill_051;
        public NativeVar skill_052;
        public NativeVar skill_053;
        public NativeVar skill_054;
        public NativeVar skill_055;
        public NativeVar skill_056;
        public NativeVar skill_057;
        public NativeVar skill_058;
        public NativeVar skill_059;
        public NativeVar skill_060;
        public NativeVar skill_061;
        public NativeVar skill_062;
        public NativeVar skill_063;
        public NativeVar skill_064;
        public NativeVar skill_065;
        public NativeVar skill_066;
        public NativeVar skill_067;
        public NativeVar skill_068;
        public NativeVar skill_069;
        public NativeVar skill_070;
        public NativeVar skill_071;
        public NativeVar skill_072;
        public NativeVar skill_073;
        public NativeVar skill_074;
        public NativeVar skill_075;
        public NativeVar skill_076;
        public NativeVar skill_077;
        public NativeVar skill_078;
        public NativeVar skill_079;
        public NativeVar skill_080;
        public NativeVar skill_081;
        public NativeVar skill_082;
        public NativeVar skill_083;
        public NativeVar skill_084;
        public NativeVar skill_085;
        public NativeVar skill_086;
        public NativeVar skill_087;
        public NativeVar skill_088;
        public NativeVar skill_089;
        public NativeVar skill_090;
        public NativeVar skill_091;
        public NativeVar skill_092;
        public NativeVar skill_093;
        public NativeVar skill_094;
        public NativeVar skill_095;
        public NativeVar skill_096;
        public NativeVar skill_097;
        public NativeVar skill_098;
        public NativeVar skill_099;
        public NativeVar skill_100;

        public NativeVar pose;                 // number of sequenced animation
        /// <summary>
        /// This is a raw native pointer and may be null. Dereference it only while the engine
        /// object is alive.
        /// </summary>
        public NativeMATERIAL* material;      // for advanced shaders
        public NativeVar u;                    // vertex position in texture
        public NativeVar v;                    // (2D entities only)

        public NativeVar group;                // group number for ent_get, ent_next
        public int flags2;                      // more behavioral flags

        public char* attachname;
        /// <summary>
        /// This holds an action address and not a managed delegate. Writing an arbitrary value here
        /// makes the engine jump to that address.
        /// </summary>
        public NativeEVENT event_;                  // event placed upon collisions etc.
        public NativeEVENT local;                   // local event placed with ent_event

        public NativeVar layer;                // more precise collision detection

        public int vmask;                       // visibility: viewport mask

        public char* string1;                  // strings for user or reserved use
        public char* string2;

        /// <summary>
        /// This is a plain float, not a NativeVar, so it must be read and written as a float.
        /// </summary>
        public float fRadius;                       // caustics
        public int path_index;                  // current waypoint index

        /// <summary>
        /// This is untyped because the model layout isn't described here; it is only passed along.
        /// </summary>
        public void* model;                     // model data
        /// <summary>
        /// shadow and parent point to other engine entities and may be null. Following them reads
        /// another record with this same layout.
        /// </summary>
        public NativeENTITY* shadow;            // entity's shadow
        public NativeENTITY* parent;            // parent entity for shadows
        public NativeBMAP* lightmap;            // lightmap data

        
    };
}
