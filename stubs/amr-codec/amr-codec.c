/* Stand-in for the native voice codec "amr-codec" that src/OpencoreCodec.cs imports.
 * It exports the six functions with the signatures OpencoreCodec.cs declares and hands the work
 * to Debian's libopencore-amrnb0 (libopencore-amrnb.so.0), loaded with dlopen. */
#include <dlfcn.h>
#include <stddef.h>

static void *lib;
static void *(*dec_init)(void);
static void (*dec_exit)(void *);
static void (*dec_decode)(void *, const unsigned char *, short *, int);
static void *(*enc_init)(int);
static void (*enc_exit)(void *);
static int (*enc_encode)(void *, int, const short *, unsigned char *, int);

static int load(void)
{
    if (lib)
        return 1;
    lib = dlopen("libopencore-amrnb.so.0", RTLD_NOW);
    if (!lib)
        return 0;
    dec_init = (void *(*)(void))dlsym(lib, "Decoder_Interface_init");
    dec_exit = (void (*)(void *))dlsym(lib, "Decoder_Interface_exit");
    dec_decode = (void (*)(void *, const unsigned char *, short *, int))dlsym(lib, "Decoder_Interface_Decode");
    enc_init = (void *(*)(int))dlsym(lib, "Encoder_Interface_init");
    enc_exit = (void (*)(void *))dlsym(lib, "Encoder_Interface_exit");
    enc_encode = (int (*)(void *, int, const short *, unsigned char *, int))dlsym(lib, "Encoder_Interface_Encode");
    return dec_init && dec_exit && dec_decode && enc_init && enc_exit && enc_encode;
}

void *Decoder_Interface_init(void)
{
    return load() ? dec_init() : NULL;
}

void Decoder_Interface_exit(void *state)
{
    if (state)
        dec_exit(state);
}

/* The opencore decoder takes a fourth argument, bfi (bad frame indicator): 0 for a good frame.
 * Returns 0 on success, -1 without a decoder state. */
int Decoder_Interface_Decode(void *state, const unsigned char *in, short *out)
{
    if (!state)
        return -1;
    dec_decode(state, in, out, 0);
    return 0;
}

void *Encoder_Interface_init(int dtx)
{
    return load() ? enc_init(dtx) : NULL;
}

void Encoder_Interface_exit(void *state)
{
    if (state)
        enc_exit(state);
}

/* forceSpeech is 0: the encoder may mark silent frames as it chooses. */
int Encoder_Interface_Encode(void *state, int mode, const short *speech, unsigned char *out)
{
    if (!state)
        return 0;
    return enc_encode(state, mode, speech, out, 0);
}
