/*
 * Part of the engine stand-in for acknex.dll (see acknex.c): the further entry points that FXED's
 * preview window calls. Like the rest, it renders nothing and only keeps what it is given.
 */
#include <string.h>
#include "acknex.h"

#define BMAP_SIZE 136           /* NativeBMAP on 64-bit */

/* A zeroed bitmap that keeps the name of the image file it was made from; no pixels are read. */
void *bmap_create(char *filename)
{
    void *bmap = obj_create(BMAP_SIZE);
    obj_keep_text(bmap, filename);
    return bmap;
}

/* The stand-in has no model whose skin could be replaced: answers the bitmap it was given. */
void *ent_setskin(void *entity, void *bmap, var num)
{
    return bmap;
}

/* The var's value as a float, its bits kept in the var (what shaders read from skills). */
var floatv(var x)
{
    float f = x / 1024.0f;
    var bits;
    memcpy(&bits, &f, sizeof bits);
    return bits;
}

/* The preview menu's model and sky. */
#define ENTITY_FLAGS2 588       /* int flags2 */

/* Gives the entity another model file name, keeping the rest of it; answers 1 (success). */
var ent_morph(void *entity, char *filename)
{
    *(char **)((char *)entity + ENTITY_TYPE) = obj_keep_text(entity, filename);
    return 1 << 10;
}

/* A zeroed layer entity that keeps the file name and the flags (a var) in flags2. */
void *ent_createlayer(char *filename, var flags, var layer)
{
    char *e = obj_create(ENTITY_SIZE);
    *(char **)(e + ENTITY_TYPE) = obj_keep_text(e, filename);
    *(int *)(e + ENTITY_FLAGS2) = flags >> 10;
    return e;
}
