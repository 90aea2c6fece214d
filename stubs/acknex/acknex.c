/*
 * A plain stand-in for the engine library acknex.dll, built into libacknex.so, which Mono loads
 * for [DllImport("acknex.dll")]. It renders nothing: it keeps the engine's variables and the
 * objects it creates in zeroed memory, stores what it is given and paces frames, so that
 * src/AcknexWrapper and the preview run here. It exports only what they call.
 */
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include "acknex.h"

/* Every object gets this header in front of its storage. */
struct obj {
    struct obj *next;
    char *text;
};

char *engine_vars = NULL;
static struct obj *objects = NULL;
static struct timespec last_frame;

/* The int slots of NativeENGINE_VARS (epunused1_1, epunused2_1/2_2, hInstance) hold no pointer. */
static const int int_slots[] = { 5024, 5088, 5448 };

void *obj_create(int size)
{
    struct obj *o = calloc(1, sizeof(struct obj) + size);
    o->next = objects;
    objects = o;
    return o + 1;
}

char *obj_keep_text(void *obj, const char *text)
{
    struct obj *o = (struct obj *)obj - 1;
    free(o->text);
    o->text = text ? strdup(text) : NULL;
    return o->text;
}

static double seconds(struct timespec t)
{
    return t.tv_sec + t.tv_nsec / 1e9;
}

/* Returns the table of engine variables, laid out like NativeENGINE_VARS on 64-bit: each pointer
 * slot points at zeroed storage, 12 bytes (a var or a vector) before the camera slot, an object's
 * worth from there on. */
char *engine_open(char *commandline, int callback)
{
    if (engine_vars)
        return engine_vars;
    engine_vars = calloc(1, VARS_SIZE);
    for (int off = 0; off < VARS_SIZE; off += 8) {
        int is_int = 0;
        for (int i = 0; i < 3; i++)
            is_int |= int_slots[i] == off;
        if (!is_int)
            *(void **)(engine_vars + off) = obj_create(off < VARS_CAMERA ? 12 : ENTITY_SIZE);
    }
    clock_gettime(CLOCK_MONOTONIC, &last_frame);
    return engine_vars;
}

/* Non-zero while open. Waits for the rest of a 60th of a second since the last frame, then sets
 * time_step to the frame's ticks (16 ticks a second). */
int engine_frame(void)
{
    struct timespec now;
    if (!engine_vars)
        return 0;
    clock_gettime(CLOCK_MONOTONIC, &now);
    double wait = 1.0 / 60 - (seconds(now) - seconds(last_frame));
    if (wait > 0) {
        struct timespec pause = { 0, (long)(wait * 1e9) };
        nanosleep(&pause, NULL);
        clock_gettime(CLOCK_MONOTONIC, &now);
    }
    **(var **)(engine_vars + VARS_TIME_STEP) = (var)((seconds(now) - seconds(last_frame)) * 16 * 1024);
    last_frame = now;
    return 1;
}

/* Frees the table and every object. */
void engine_close(void)
{
    while (objects) {
        struct obj *o = objects;
        objects = o->next;
        free(o->text);
        free(o);
    }
    free(engine_vars);
    engine_vars = NULL;
}

/* A zeroed entity with the given file name and position; its action starts at once. */
void *ent_create(char *filename, var *position, void (*action)(void *))
{
    char *e = obj_create(ENTITY_SIZE);
    *(char **)(e + ENTITY_TYPE) = obj_keep_text(e, filename);
    if (position)
        memcpy(e + ENTITY_X, position, 3 * sizeof(var));
    if (action)
        action(e);
    return e;
}

void *mtl_create(void)
{
    return obj_create(MATERIAL_SIZE);
}

/* Keeps a copy of the effect text as the material's effect; answers 1 (success). */
var effect_load(void *material, char *effect)
{
    *(char **)((char *)material + MATERIAL_EFFECT) = obj_keep_text(material, effect);
    return 1 << 10;
}

/* Frees an object the stand-in made; answers 0. */
var ptr_remove(void *ptr)
{
    for (struct obj **p = &objects; *p; p = &(*p)->next)
        if (*p + 1 == ptr) {
            struct obj *o = *p;
            *p = o->next;
            free(o->text);
            free(o);
            break;
        }
    return 0;
}

/* Copies vector b into a and returns a. */
var *vec_set(var *a, var *b)
{
    memcpy(a, b, 3 * sizeof(var));
    return a;
}

/* Path nodes as path_setnode was given them, each with its path entity and number. */
struct node {
    struct node *next;
    void *path;
    var number, pos[3], skills[6];
};
static struct node *nodes = NULL;

static struct node *find_node(void *path, var number)
{
    struct node *n = nodes;
    while (n && (n->path != path || n->number != number))
        n = n->next;
    return n;
}

/* Keeps the node's position and six skills (either may be NULL); answers the node's number. */
var path_setnode(void *path, var node, var *pos, var *skills)
{
    struct node *n = find_node(path, node);
    if (!n) {
        n = calloc(1, sizeof *n);
        n->next = nodes;
        nodes = n;
        n->path = path;
        n->number = node;
    }
    if (pos)
        memcpy(n->pos, pos, sizeof n->pos);
    if (skills)
        memcpy(n->skills, skills, sizeof n->skills);
    return node;
}

/* Gives back the node's position and six skills; answers its number, or 0 for a node never set. */
var path_getnode(void *path, var node, var *pos, var *skills)
{
    struct node *n = find_node(path, node);
    if (!n)
        return 0;
    if (pos)
        memcpy(pos, n->pos, sizeof n->pos);
    if (skills)
        memcpy(skills, n->skills, sizeof n->skills);
    return node;
}
