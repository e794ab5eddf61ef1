/* Stand-in for the native SignalLab component package VSSignalLabPkgD16.bpl (no copy of it can be
 * had): the component instances behind the managed SignalLab wrappers, with the exported entry
 * points those wrappers call (low-pass and band FIR filters, the biquad IIR filter, the Fourier
 * transform, real-to-int), plus the runtime hooks the Vcl/OpenWire stand-ins use to create
 * instances and carry pin data in and out. */
#include <math.h>
#include <stdio.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#ifndef M_PI
#define M_PI 3.14159265358979323846
#endif

#define EXPORT __attribute__((visibility("default")))

enum { K_LOWPASS = 1, K_BANDPASS, K_BANDSTOP, K_BIQUADIIR, K_FOURIER, K_REALTOINT, K_LOGGER };
enum { DATA_REAL = 0, DATA_INTEGER = 1, DATA_COMPLEX = 2 };

/* Output of data on a named pin of an instance: handled by the managed runtime. */
typedef void (*EmitFn)(void *inst, const char *pin, int kind, const void *data, int count, double sampleRate);
typedef void (*FrequencyFn)(void *handler, void *instance, void *sender, double frequency, double maxFrequency);
typedef void (*ProgressFn)(void *handler, void *instance, void *sender, int64_t count, int64_t current);
typedef void (*NotifyFn)(void *handler, void *instance, void *sender);
typedef void (*ErrorFn)(void *handler, void *instance, void *sender, const uint16_t *message);

#define MAX_BIQUADS 64

typedef struct BiQuads {
	int count;
	double b[MAX_BIQUADS][3];
	double a[MAX_BIQUADS][3];
	double z[MAX_BIQUADS][4]; /* x1 x2 y1 y2 */
} BiQuads;

typedef struct Obj {
	int kind;
	/* SimpleFilter / LowPass / BandFilter */
	int numTaps, windowType;
	double alpha, frequency, freqLow, freqHigh;
	double *taps, tapsRate;
	int tapsValid, tapsCount;
	double *history;
	/* BiQuadIir */
	BiQuads biquads;
	/* Fourier */
	int order, fftWindow, normalization, ignoreDC, synchronize;
	unsigned numberTerms, windowStep;
	double fftAlpha;
	double *fftInput;
	int fftFill;
	FrequencyFn onFrequency;
	void *onFrequencyInstance;
	/* RealToInt */
	int round;
	/* Logger */
	uint16_t *fileName;
	FILE *file;
	int enabled;
	int64_t ceiling, logged;
	ProgressFn onProgress; void *onProgressInstance;
	NotifyFn onFileClose; void *onFileCloseInstance;
	ErrorFn onError; void *onErrorInstance;
} Obj;

static EmitFn g_emit;

static void emit(Obj *o, const char *pin, int kind, const void *data, int count, double rate)
{
	if(g_emit) g_emit(o, pin, kind, data, count, rate);
}

/* Classes this stand-in does not implement get no instance: their wrappers then keep their
 * property values in managed storage and make no native calls. */
EXPORT void *VCL_CreateObject(const char *className)
{
	Obj *o = calloc(1, sizeof(Obj));
	if(!strcmp(className, "TSLLowPass")) o->kind = K_LOWPASS;
	else if(!strcmp(className, "TSLBandPass")) o->kind = K_BANDPASS;
	else if(!strcmp(className, "TSLBandStop")) o->kind = K_BANDSTOP;
	else if(!strcmp(className, "TSLBiQuadIir")) o->kind = K_BIQUADIIR;
	else if(!strcmp(className, "TSLFourier")) o->kind = K_FOURIER;
	else if(!strcmp(className, "TSLRealToInt")) o->kind = K_REALTOINT;
	else if(!strcmp(className, "TSLLogger")) o->kind = K_LOGGER;
	else { free(o); return NULL; }
	o->enabled = 1;
	o->numTaps = 128;
	o->windowType = 1; /* Hamming */
	o->alpha = 0.16;
	o->frequency = 1000;
	o->freqLow = 1000;
	o->freqHigh = 2000;
	o->order = 10;
	o->fftWindow = 0;
	o->windowStep = 0;
	o->round = 1;
	return o;
}

EXPORT void *VCL_GetSubObject(void *inst, const char *propertyName)
{
	Obj *o = inst;
	if(o && o->kind == K_BIQUADIIR && !strcmp(propertyName, "BiQuads")) return &o->biquads;
	return NULL;
}

static void logger_close(Obj *o);

EXPORT void VCL_DestroyObject(void *inst)
{
	Obj *o = inst;
	if(!o) return;
	logger_close(o);
	free(o->fileName);
	free(o->taps);
	free(o->history);
	free(o->fftInput);
	free(o);
}

EXPORT void SL_SetEmitCallback(EmitFn fn) { g_emit = fn; }

/* ---- windows ---- */

static double window_value(int type, double alpha, int i, int n)
{
	double x = n > 1 ? (double)i / (n - 1) : 0;
	switch(type)
	{
	case 1: return 0.54 - 0.46 * cos(2 * M_PI * x);                  /* Hamming */
	case 2: return 0.5 - 0.5 * cos(2 * M_PI * x);                    /* Hanning */
	case 3: return (1 - alpha) / 2 - 0.5 * cos(2 * M_PI * x) + alpha / 2 * cos(4 * M_PI * x); /* Blackman */
	case 4: { double s = alpha > 0 ? alpha : 0.4; double d = (x - 0.5) / (s * 0.5); return exp(-0.5 * d * d); } /* Gaussian */
	case 5: return 1 - fabs(2 * x - 1);                              /* Bartlett */
	default: return 1;                                               /* Rectangular */
	}
}

/* ---- FIR filters (windowed sinc) ---- */

static void lowpass_taps(double *h, int n, double fc)
{
	double m = (n - 1) / 2.0;
	for(int i = 0; i < n; i++)
	{
		double t = i - m;
		h[i] = fabs(t) < 1e-12 ? 2 * fc : sin(2 * M_PI * fc * t) / (M_PI * t);
	}
}

static void design_taps(Obj *o, double rate)
{
	int n = o->numTaps > 0 ? o->numTaps : 1;
	if(o->kind == K_BANDSTOP) n |= 1; /* a band stop needs a centre tap: odd length */
	if(o->tapsValid && o->tapsRate == rate && o->tapsCount == n) return;
	free(o->taps);
	free(o->history);
	o->taps = calloc(n, sizeof(double));
	o->history = calloc(n, sizeof(double));
	double *tmp = calloc(n, sizeof(double));
	double m = (n - 1) / 2.0;
	if(o->kind == K_LOWPASS)
		lowpass_taps(o->taps, n, o->frequency / rate);
	else
	{
		lowpass_taps(o->taps, n, o->freqHigh / rate);
		lowpass_taps(tmp, n, o->freqLow / rate);
		for(int i = 0; i < n; i++) o->taps[i] -= tmp[i];      /* band pass */
		if(o->kind == K_BANDSTOP)
			for(int i = 0; i < n; i++) o->taps[i] = (fabs(i - m) < 1e-12 ? 1 : 0) - o->taps[i];
	}
	free(tmp);
	for(int i = 0; i < n; i++) o->taps[i] *= window_value(o->windowType, o->alpha, i, n);
	o->tapsRate = rate;
	o->tapsCount = n;
	o->tapsValid = 1;
}

static void fir_process(Obj *o, const double *in, int count, double rate)
{
	design_taps(o, rate);
	int n = o->tapsCount;
	double *out = malloc(sizeof(double) * (count > 0 ? count : 1));
	for(int k = 0; k < count; k++)
	{
		memmove(o->history + 1, o->history, sizeof(double) * (n - 1));
		o->history[0] = in[k];
		double acc = 0;
		for(int i = 0; i < n; i++) acc += o->taps[i] * o->history[i];
		out[k] = acc;
	}
	emit(o, "OutputPin", DATA_REAL, out, count, rate);
	free(out);
}

/* ---- biquad IIR ---- */

static void biquad_process(Obj *o, const double *in, int count, double rate)
{
	BiQuads *q = &o->biquads;
	double *out = malloc(sizeof(double) * (count > 0 ? count : 1));
	for(int k = 0; k < count; k++)
	{
		double x = in[k];
		for(int s = 0; s < q->count; s++)
		{
			double *b = q->b[s], *a = q->a[s], *z = q->z[s];
			double a0 = a[0] != 0 ? a[0] : 1;
			double y = (b[0] * x + b[1] * z[0] + b[2] * z[1] - a[1] * z[2] - a[2] * z[3]) / a0;
			z[1] = z[0]; z[0] = x;
			z[3] = z[2]; z[2] = y;
			x = y;
		}
		out[k] = x;
	}
	emit(o, "OutputPin", DATA_REAL, out, count, rate);
	free(out);
}

/* ---- Fourier ---- */

static void fft(double *re, double *im, int n)
{
	for(int i = 1, j = 0; i < n; i++)
	{
		int bit = n >> 1;
		for(; j & bit; bit >>= 1) j ^= bit;
		j ^= bit;
		if(i < j) { double t = re[i]; re[i] = re[j]; re[j] = t; t = im[i]; im[i] = im[j]; im[j] = t; }
	}
	for(int len = 2; len <= n; len <<= 1)
	{
		double ang = -2 * M_PI / len;
		for(int i = 0; i < n; i += len)
			for(int k = 0; k < len / 2; k++)
			{
				double wr = cos(ang * k), wi = sin(ang * k);
				double ur = re[i + k], ui = im[i + k];
				double vr = re[i + k + len / 2] * wr - im[i + k + len / 2] * wi;
				double vi = re[i + k + len / 2] * wi + im[i + k + len / 2] * wr;
				re[i + k] = ur + vr; im[i + k] = ui + vi;
				re[i + k + len / 2] = ur - vr; im[i + k + len / 2] = ui - vi;
			}
	}
}

static void fourier_block(Obj *o, double rate)
{
	int n = 1 << o->order;
	double *re = malloc(sizeof(double) * n), *im = calloc(n, sizeof(double));
	double *mag = malloc(sizeof(double) * (n / 2)), *cplx = malloc(sizeof(double) * n);
	for(int i = 0; i < n; i++) re[i] = o->fftInput[i] * window_value(o->fftWindow, o->fftAlpha, i, n);
	fft(re, im, n);
	double scale = o->normalization == 1 ? 1.0 / n : o->normalization == 2 ? 1.0 / sqrt(n) : 1.0;
	int peak = o->ignoreDC ? 1 : 0;
	for(int i = 0; i < n / 2; i++)
	{
		cplx[2 * i] = re[i] * scale;
		cplx[2 * i + 1] = im[i] * scale;
		mag[i] = sqrt(re[i] * re[i] + im[i] * im[i]) * scale;
		if(i >= (o->ignoreDC ? 1 : 0) && mag[i] > mag[peak]) peak = i;
	}
	double frequency = peak * rate / n;
	emit(o, "OutputPin", DATA_COMPLEX, cplx, n / 2, rate);
	emit(o, "SpectrumOutputPin", DATA_REAL, mag, n / 2, rate);
	emit(o, "FrequencyOutputPin", DATA_REAL, &frequency, 1, rate);
	if(o->onFrequency) o->onFrequency(NULL, o->onFrequencyInstance, o, frequency, rate / 2);
	free(re); free(im); free(mag); free(cplx);
}

static void fourier_process(Obj *o, const double *in, int count, double rate)
{
	int n = 1 << o->order;
	if(!o->fftInput) { o->fftInput = calloc(n, sizeof(double)); o->fftFill = 0; }
	for(int k = 0; k < count; k++)
	{
		o->fftInput[o->fftFill++] = in[k];
		if(o->fftFill == n)
		{
			fourier_block(o, rate);
			int step = o->windowStep > 0 && (int)o->windowStep < n ? (int)o->windowStep : n;
			memmove(o->fftInput, o->fftInput + step, sizeof(double) * (n - step));
			o->fftFill = n - step;
		}
	}
}

static void set_order(Obj *o, int order)
{
	if(order < 1) order = 1;
	if(order > 20) order = 20;
	o->order = order;
	free(o->fftInput);
	o->fftInput = NULL;
}

/* ---- real to int ---- */

static void realtoint_process(Obj *o, const double *in, int count, double rate)
{
	int32_t *out = malloc(sizeof(int32_t) * (count > 0 ? count : 1));
	for(int k = 0; k < count; k++) out[k] = (int32_t)(o->round ? llround(in[k]) : (long long)in[k]);
	emit(o, "OutputPin", DATA_INTEGER, out, count, rate);
	free(out);
}

/* ---- logger: the samples as little-endian 64-bit reals, one file per FileName ---- */

static size_t u16len(const uint16_t *s) { size_t n = 0; while(s && s[n]) n++; return n; }

static uint16_t *u16dup(const uint16_t *s)
{
	size_t n = u16len(s);
	uint16_t *d = malloc((n + 1) * sizeof(uint16_t));
	if(n) memcpy(d, s, n * sizeof(uint16_t));
	d[n] = 0;
	return d;
}

static char *u16_to_utf8(const uint16_t *s)
{
	size_t n = u16len(s);
	char *d = malloc(n * 3 + 1), *p = d;
	for(size_t i = 0; i < n; i++)
	{
		unsigned c = s[i];
		if(c < 0x80) *p++ = (char)c;
		else if(c < 0x800) { *p++ = (char)(0xC0 | c >> 6); *p++ = (char)(0x80 | (c & 0x3F)); }
		else { *p++ = (char)(0xE0 | c >> 12); *p++ = (char)(0x80 | ((c >> 6) & 0x3F)); *p++ = (char)(0x80 | (c & 0x3F)); }
	}
	*p = 0;
	return d;
}

static void logger_error(Obj *o, const char *text)
{
	uint16_t message[256];
	size_t i = 0;
	for(; text[i] && i < 255; i++) message[i] = (unsigned char)text[i];
	message[i] = 0;
	if(o->onError) o->onError(NULL, o->onErrorInstance, o, message);
}

static void logger_close(Obj *o)
{
	if(!o->file) return;
	fclose(o->file);
	o->file = NULL;
	if(o->onFileClose) o->onFileClose(NULL, o->onFileCloseInstance, o);
}

static void logger_process(Obj *o, const double *in, int count)
{
	if(!o->enabled || !o->fileName || !o->fileName[0]) return;
	if(!o->file)
	{
		char *path = u16_to_utf8(o->fileName);
		o->file = fopen(path, "wb");
		free(path);
		if(!o->file) { logger_error(o, "Cannot open the log file."); return; }
		o->logged = 0;
	}
	int64_t n = count;
	if(o->ceiling > 0 && o->logged + n > o->ceiling) n = o->ceiling - o->logged;
	if(n > 0 && fwrite(in, sizeof(double), (size_t)n, o->file) != (size_t)n) { logger_error(o, "Cannot write the log file."); return; }
	fflush(o->file);
	o->logged += n;
	if(o->onProgress) o->onProgress(NULL, o->onProgressInstance, o, o->ceiling, o->logged);
	if(o->ceiling > 0 && o->logged >= o->ceiling) logger_close(o);
}

EXPORT uint16_t *SLLogger_o_TSLLogger_o_GetProperty_o_FileName(Obj *o) { return u16dup(o->fileName); }
EXPORT void SLLogger_o_TSLLogger_o_SetProperty_o_FileName(Obj *o, const uint16_t *v)
{
	logger_close(o);
	free(o->fileName);
	o->fileName = u16dup(v);
}
EXPORT void VCL_ReleaseString(void *s) { free(s); }
EXPORT int32_t SLLogger_o_TSLLogger_o_GetProperty_o_Enabled(Obj *o) { return o->enabled; }
EXPORT void SLLogger_o_TSLLogger_o_SetProperty_o_Enabled(Obj *o, int32_t v) { o->enabled = v != 0; }
EXPORT int64_t SLLogger_o_TSLLogger_o_GetProperty_o_Ceiling(Obj *o) { return o->ceiling; }
EXPORT void SLLogger_o_TSLLogger_o_SetProperty_o_Ceiling(Obj *o, int64_t v) { o->ceiling = v < 0 ? 0 : v; }
EXPORT int64_t SLLogger_o_TSLLogger_o_GetProperty_o_Logged(Obj *o) { return o->logged; }
EXPORT void *SLLogger_o_TSLLogger_o_SetProperty_o_OnProgress(Obj *o, ProgressFn fn, void *instance) { o->onProgress = fn; o->onProgressInstance = instance; return NULL; }
EXPORT void SLLogger_o_TSLLogger_o_ClearProperty_o_OnProgress(Obj *o) { o->onProgress = NULL; }
EXPORT void *SLLogger_o_TSLLogger_o_SetProperty_o_OnFileClose(Obj *o, NotifyFn fn, void *instance) { o->onFileClose = fn; o->onFileCloseInstance = instance; return NULL; }
EXPORT void SLLogger_o_TSLLogger_o_ClearProperty_o_OnFileClose(Obj *o) { o->onFileClose = NULL; }
EXPORT void *SLLogger_o_TSLLogger_o_SetProperty_o_OnError(Obj *o, ErrorFn fn, void *instance) { o->onError = fn; o->onErrorInstance = instance; return NULL; }
EXPORT void SLLogger_o_TSLLogger_o_ClearProperty_o_OnError(Obj *o) { o->onError = NULL; }

/* Data arriving on an input pin of an instance. */
EXPORT void SL_PinData(void *inst, const char *pin, const double *data, int count, double rate)
{
	Obj *o = inst;
	if(!o || strcmp(pin, "InputPin")) return;
	switch(o->kind)
	{
	case K_LOWPASS: case K_BANDPASS: case K_BANDSTOP: fir_process(o, data, count, rate); break;
	case K_BIQUADIIR: biquad_process(o, data, count, rate); break;
	case K_FOURIER: fourier_process(o, data, count, rate); break;
	case K_REALTOINT: realtoint_process(o, data, count, rate); break;
	case K_LOGGER: logger_process(o, data, count); break;
	}
}

/* ---- property entry points ---- */

#define PROP(get, set, type, field, after) \
	EXPORT type get(Obj *o) { return o->field; } \
	EXPORT void set(Obj *o, type v) { o->field = v; after; }

PROP(SLLowPass_o_TSLLowPass_o_GetProperty_o_Frequency, SLLowPass_o_TSLLowPass_o_SetProperty_o_Frequency, double, frequency, o->tapsValid = 0)
PROP(SLSimpleFilter_o_TSLSimpleFilter_o_GetProperty_o_NumTaps, SLSimpleFilter_o_TSLSimpleFilter_o_SetProperty_o_NumTaps, int32_t, numTaps, o->tapsValid = 0)
PROP(SLSimpleFilter_o_TSLSimpleFilter_o_GetProperty_o_WindowType, SLSimpleFilter_o_TSLSimpleFilter_o_SetProperty_o_WindowType, int32_t, windowType, o->tapsValid = 0)
PROP(SLSimpleFilter_o_TSLSimpleFilter_o_GetProperty_o_Alpha, SLSimpleFilter_o_TSLSimpleFilter_o_SetProperty_o_Alpha, double, alpha, o->tapsValid = 0)
PROP(SLBandFilter_o_TSLBandFilter_o_GetProperty_o_FreqLow, SLBandFilter_o_TSLBandFilter_o_SetProperty_o_FreqLow, double, freqLow, o->tapsValid = 0)
PROP(SLBandFilter_o_TSLBandFilter_o_GetProperty_o_FreqHigh, SLBandFilter_o_TSLBandFilter_o_SetProperty_o_FreqHigh, double, freqHigh, o->tapsValid = 0)
PROP(SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_Alpha, SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_Alpha, double, fftAlpha, (void)0)
PROP(SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_IgnoreDC, SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_IgnoreDC, int32_t, ignoreDC, (void)0)
PROP(SLFourier_o_TSLFourierBase_o_GetProperty_o_WindowType, SLFourier_o_TSLFourierBase_o_SetProperty_o_WindowType, int32_t, fftWindow, (void)0)
PROP(SLFourier_o_TSLFourierBase_o_GetProperty_o_NumberTerms, SLFourier_o_TSLFourierBase_o_SetProperty_o_NumberTerms, uint32_t, numberTerms, (void)0)
PROP(SLFourier_o_TSLFourierBase_o_GetProperty_o_SamplingWindowStep, SLFourier_o_TSLFourierBase_o_SetProperty_o_SamplingWindowStep, uint32_t, windowStep, (void)0)
PROP(SLFourier_o_TSLFourierBase_o_GetProperty_o_Synchronize, SLFourier_o_TSLFourierBase_o_SetProperty_o_Synchronize, int32_t, synchronize, (void)0)
PROP(SLFourier_o_TSLFourier_o_GetProperty_o_Normalization, SLFourier_o_TSLFourier_o_SetProperty_o_Normalization, int32_t, normalization, (void)0)
PROP(SLRealToInt_o_TSLRealToInt_o_GetProperty_o_Round, SLRealToInt_o_TSLRealToInt_o_SetProperty_o_Round, int32_t, round, (void)0)

EXPORT int32_t SLFourier_o_TSLFourierBase_o_GetProperty_o_Order(Obj *o) { return o->order; }
EXPORT void SLFourier_o_TSLFourierBase_o_SetProperty_o_Order(Obj *o, int32_t v) { set_order(o, v); }

EXPORT double SLSimpleFilter_o_TSLSimpleFilter_o_GetProperty_o_Taps(Obj *o, int32_t index)
{
	design_taps(o, o->tapsValid ? o->tapsRate : 1.0);
	return index >= 0 && index < o->tapsCount ? o->taps[index] : 0;
}

EXPORT void *SLFourier_o_TSLFourierBase_o_SetProperty_o_OnFrequencyResult(Obj *o, FrequencyFn fn, void *instance)
{
	o->onFrequency = fn;
	o->onFrequencyInstance = instance;
	return NULL;
}

EXPORT void SLFourier_o_TSLFourierBase_o_ClearProperty_o_OnFrequencyResult(Obj *o)
{
	o->onFrequency = NULL;
	o->onFrequencyInstance = NULL;
}

/* BiQuads sub-object */
static int bq_ok(BiQuads *q, int i, int j) { return i >= 0 && i < q->count && j >= 0 && j < 3; }

EXPORT int32_t SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_Count(BiQuads *q) { return q->count; }
EXPORT void SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_Count(BiQuads *q, int32_t v)
{
	if(v < 0) v = 0;
	if(v > MAX_BIQUADS) v = MAX_BIQUADS;
	for(int s = q->count; s < v; s++) { memset(q->b[s], 0, sizeof q->b[s]); memset(q->a[s], 0, sizeof q->a[s]); q->b[s][0] = q->a[s][0] = 1; }
	q->count = v;
}
EXPORT double SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_BValues(BiQuads *q, int32_t i, int32_t j) { return bq_ok(q, i, j) ? q->b[i][j] : 0; }
EXPORT void SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_BValues(BiQuads *q, int32_t i, int32_t j, double v) { if(bq_ok(q, i, j)) q->b[i][j] = v; }
EXPORT double SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_AValues(BiQuads *q, int32_t i, int32_t j) { return bq_ok(q, i, j) ? q->a[i][j] : 0; }
EXPORT void SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_AValues(BiQuads *q, int32_t i, int32_t j, double v) { if(bq_ok(q, i, j)) q->a[i][j] = v; }
EXPORT void SLBiQuadIir_o_TSLBiQuads_o_Method_o_Clear(BiQuads *q) { memset(q, 0, sizeof *q); }
EXPORT void SLBiQuadIir_o_TSLBiQuads_o_Method_o_Add_o_Real_o_Real_o_Real_o_Real_o_Real_o_Real(BiQuads *q, double b0, double b1, double b2, double a0, double a1, double a2)
{
	if(q->count >= MAX_BIQUADS) return;
	int s = q->count++;
	q->b[s][0] = b0; q->b[s][1] = b1; q->b[s][2] = b2;
	q->a[s][0] = a0; q->a[s][1] = a1; q->a[s][2] = a2;
	memset(q->z[s], 0, sizeof q->z[s]);
}
EXPORT void SLBiQuadIir_o_TSLBiQuads_o_Method_o_BeginUpdate(BiQuads *q) { (void)q; }
EXPORT void SLBiQuadIir_o_TSLBiQuads_o_Method_o_EndUpdate(BiQuads *q) { memset(q->z, 0, sizeof q->z); }
