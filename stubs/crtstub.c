/*
 * crtstub: a stand-in for the Microsoft C and C++ runtime that DLLv3's Module1 calls.
 * The original module ran on that runtime, which can't be had here. This small library holds only
 * the members that the code calls: operator new and delete over memory below 2 GiB (Module1 keeps
 * pointers in 32-bit ints), the text value that stands for std::string, the invalid-parameter
 * handler, pointer encoding, _cexit and the format flags of ios_base.
 */
#define _GNU_SOURCE
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <time.h>
#include <unistd.h>

/* Memory: one block reserved once at a fixed low address, handed out in pieces, each behind a
 * header. Pieces given back are kept in a list and reused first-fit. */
#define ARENA_BASE ((void *)0x10000000)
#define ARENA_SIZE ((size_t)256 << 20)

typedef struct piece {
    size_t size;        /* bytes after the header */
    struct piece *next; /* next free piece, while free */
} piece;

static pthread_mutex_t arena_lock = PTHREAD_MUTEX_INITIALIZER;
static char *arena_top;
static char *arena_end;
static piece *free_pieces;

void *AllocateMemory(unsigned int size)
{
    size_t wanted = ((size_t)size + 15) & ~(size_t)15;
    piece *found = NULL;
    pthread_mutex_lock(&arena_lock);
    if (arena_top == NULL) {
        void *arena = mmap(ARENA_BASE, ARENA_SIZE, PROT_READ | PROT_WRITE,
                           MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE | MAP_NORESERVE, -1, 0);
        if (arena != MAP_FAILED && arena != ARENA_BASE)
            munmap(arena, ARENA_SIZE);
        if (arena == ARENA_BASE) {
            arena_top = arena;
            arena_end = arena_top + ARENA_SIZE;
        }
    }
    for (piece **link = &free_pieces; *link != NULL; link = &(*link)->next) {
        if ((*link)->size >= wanted) {
            found = *link;
            *link = found->next;
            break;
        }
    }
    if (found == NULL && arena_top != NULL && (size_t)(arena_end - arena_top) >= sizeof(piece) + wanted) {
        found = (piece *)arena_top;
        found->size = wanted;
        arena_top += sizeof(piece) + wanted;
    }
    pthread_mutex_unlock(&arena_lock);
    return found == NULL ? NULL : found + 1;
}

void delete(void *block)
{
    if (block == NULL)
        return;
    piece *given = (piece *)block - 1;
    pthread_mutex_lock(&arena_lock);
    given->next = free_pieces;
    free_pieces = given;
    pthread_mutex_unlock(&arena_lock);
}

/* std::string: 28 bytes that Module1 does not look into, at 4-byte alignment (a line keeps its
 * name at offset 12). The first 16 hold a malloc'd copy of the text and its length; all-zero
 * bytes are the empty string. */
typedef struct __attribute__((packed, aligned(4))) {
    char *text;
    size_t length;
} NativeValue;

static void value_set(NativeValue *value, const char *text, size_t length)
{
    char *copy = NULL;
    if (length != 0) {
        copy = malloc(length + 1);
        if (copy == NULL)
            abort();
        memcpy(copy, text, length);
        copy[length] = '\0';
    }
    value->text = copy;
    value->length = length;
}

NativeValue *StdValueConstructText(NativeValue *value, const char *text)
{
    value_set(value, text, strlen(text));
    return value;
}

NativeValue *StdValueConstructCopy(NativeValue *value, const NativeValue *other)
{
    value_set(value, other->text, other->length);
    return value;
}

void StdValueDestroy(NativeValue *value)
{
    free(value->text);
    value->text = NULL;
    value->length = 0;
}

NativeValue *StdValueAssignCopy(NativeValue *value, const NativeValue *other)
{
    if (value != other) {
        char *old = value->text;
        value_set(value, other->text, other->length);
        free(old);
    }
    return value;
}

const char *StdValueCString(const NativeValue *value)
{
    return value->text == NULL ? "" : value->text;
}

unsigned char StdValueEquals(const NativeValue *left, const NativeValue *right)
{
    return left->length == right->length && memcmp(StdValueCString(left), StdValueCString(right), left->length) == 0;
}

void _invalid_parameter_noinfo(void)
{
    fputs("Invalid parameter passed to C runtime function.\n", stderr);
    abort();
}

/* Pointer encoding: XOR with a nonzero cookie made once for the process. */
static uintptr_t cookie;

__attribute__((constructor)) static void make_cookie(void)
{
    struct timespec now;
    clock_gettime(CLOCK_REALTIME, &now);
    cookie = ((uintptr_t)getpid() << 32 ^ (uintptr_t)now.tv_nsec << 8 ^ (uintptr_t)now.tv_sec) | 1;
}

void *_encode_pointer(void *pointer)
{
    return (void *)((uintptr_t)pointer ^ cookie);
}

void *_decode_pointer(void *pointer)
{
    return (void *)((uintptr_t)pointer ^ cookie);
}

void *_encoded_null(void)
{
    return _encode_pointer(NULL);
}

void _cexit(void)
{
    fflush(NULL);
}

/* ios_base: the stand-in keeps only the format flags. */
typedef struct {
    int format_flags;
} ios_base;

int StdIosSetstate(ios_base *ios, int flags, int mask)
{
    int old = ios->format_flags;
    ios->format_flags = (old & ~mask) | (flags & mask);
    return old;
}
