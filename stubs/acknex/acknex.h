/*
 * Shared declarations of the engine stand-in in this folder (see acknex.c). Every *.c file here is
 * compiled together into libacknex.so by src/AcknexWrapper's build.
 *
 * acknex.c exports: engine_open, engine_frame, engine_close, ent_create, mtl_create, effect_load,
 * ptr_remove, vec_set, path_setnode, path_getnode. Other files must not define these again.
 */
#ifndef ACKNEX_H
#define ACKNEX_H

/* The engine's var: a 32-bit fixed-point number, raw = value * 1024. */
typedef int var;

/*
 * Sizes and offsets of the wrapper's native structs (src/AcknexWrapper/Native) as Mono lays them
 * out in a 64-bit process, where pointers are 8 bytes (the real engine is 32-bit).
 */
#define VARS_SIZE 5592          /* NativeENGINE_VARS: 699 slots of 8 bytes */
#define VARS_TIME_STEP 160      /* NativeVar* time_step */
#define VARS_CAMERA 4656        /* NativeVIEW* camera, the first object slot */
#define ENTITY_SIZE 680         /* NativeENTITY, the largest object the table points at */
#define ENTITY_TYPE 24          /* char* type */
#define ENTITY_X 32             /* var x, y, z */
#define MATERIAL_SIZE 320       /* NativeMATERIAL */
#define MATERIAL_EFFECT 256     /* char* effect */

/* Shared between the files here, not exported. */
#define HIDDEN __attribute__((visibility("hidden")))

/* The table engine_open returned; NULL while the engine is closed. */
extern HIDDEN char *engine_vars;

/* Zeroed storage for an engine object; freed by ptr_remove or engine_close. */
HIDDEN void *obj_create(int size);

/* Keeps a copy of text with the object (dropping the one kept before) and returns the copy. */
HIDDEN char *obj_keep_text(void *obj, const char *text);

#endif
