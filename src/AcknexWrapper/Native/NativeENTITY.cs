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
        public NativeVar skill1;            // user or reserved variable
        public NativeVar skill2;
        public NativeVar skill3;
        public NativeVar skill4;
        public NativeVar skill5;
        public NativeVar skill6;
        public NativeVar skill7;
        public NativeVar skill8;
        public NativeVar skill9;
        public NativeVar skill10;
        public NativeVar skill11;
        public NativeVar skill12;
        public NativeVar skill13;
        public NativeVar skill14;
        public NativeVar skill15;
        public NativeVar skill16;
        public NativeVar skill17;
        public NativeVar skill18;
        public NativeVar skill19;
        public NativeVar skill20;
        public NativeVar skill21;
        public NativeVar skill22;
        public NativeVar skill23;
        public NativeVar skill24;
        public NativeVar skill25;
        public NativeVar skill26;
        public NativeVar skill27;
        public NativeVar skill28;
        public NativeVar skill29;
        public NativeVar skill30;
        public NativeVar skill31;
        public NativeVar skill32;
        public NativeVar skill33;
        public NativeVar skill34;
        public NativeVar skill35;
        public NativeVar skill36;
        public NativeVar skill37;
        public NativeVar skill38;
        public NativeVar skill39;
        public NativeVar skill40;
        public NativeVar skill41;
        public NativeVar skill42;
        public NativeVar skill43;
        public NativeVar skill44;
        public NativeVar skill45;
        public NativeVar skill46;
        public NativeVar skill47;
        public NativeVar skill48;
        public NativeVar skill49;
        public NativeVar skill50;
        public NativeVar skill51;
        public NativeVar skill52;
        public NativeVar skill53;
        public NativeVar skill54;
        public NativeVar skill55;
        public NativeVar skill56;
        public NativeVar skill57;
        public NativeVar skill58;
        public NativeVar skill59;
        public NativeVar skill60;
        public NativeVar skill61;
        public NativeVar skill62;
        public NativeVar skill63;
        public NativeVar skill64;
        public NativeVar skill65;
        public NativeVar skill66;
        public NativeVar skill67;
        public NativeVar skill68;
        public NativeVar skill69;
        public NativeVar skill70;
        public NativeVar skill71;
        public NativeVar skill72;
        public NativeVar skill73;
        public NativeVar skill74;
        public NativeVar skill75;
        public NativeVar skill76;
        public NativeVar skill77;
        public NativeVar skill78;
        public NativeVar skill79;
        public NativeVar skill80;
        public NativeVar skill81;
        public NativeVar skill82;
        public NativeVar skill83;
        public NativeVar skill84;
        public NativeVar skill85;
        public NativeVar skill86;
        public NativeVar skill87;
        public NativeVar skill88;
        public NativeVar skill89;
        public NativeVar skill90;
        public NativeVar skill91;
        public NativeVar skill92;
        public NativeVar skill93;
        public NativeVar skill94;
        public NativeVar skill95;
        public NativeVar skill96;
        public NativeVar skill97;
        public NativeVar skill98;
        public NativeVar skill99;
        public NativeVar skill100;

        public NativeVar pose;                 // number of sequenced animation
        /// <summary>
        /// This is a raw native pointer and may be null. Dereference it only while the engine
        /// object is alive.
        /// </summary>
        public NativeMATERIAL* material;      // for advanced shaders
        public NativeVar speed_u;              // vertex position in texture
        public NativeVar speed_v;              // (2D entities only)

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
