/*
 * Stand-in for the terminal's native bhtlib, built as libbhtlib.so (linked against libcoredll.so,
 * so the two share one event table). It is not the device: it only lets the project's code run.
 * Strings arrive as UTF-8; character buffers are UTF-16 (uint16_t). Every call returns an error
 * code, 0 = success.
 *
 * It keeps the device's state in memory: the settings (the registry and whether it is saved), a
 * 2D scanner, backlight, beeper and vibrator, LEDs, Bluetooth, GPRS, the wireless LAN card (open
 * count, parameters, profiles, certificates and PACs, one access point in range), a camera,
 * battery and power states. Stand-in-only parts:
 *  - the trigger: while the scanner port is enabled, a thread reads the FIFO $BHT_TRIGGER (default
 *    /tmp/bht-trigger); each line is one decode: "data", "T:data" or "T/Type2:data", T the code
 *    type letter (a bare line is 'A' if all digits, else 'M'). A type or length that the enabled
 *    code list does not allow is not read, as on the device.
 *  - log files go to the folder $BHT_LOG_DIR (default /tmp/bht-log).
 *  - a system file (SysFileInfo, OS update) is a text file whose first two lines are its machine
 *    name and version; a splash image is a bitmap file ("BM").
 *  - StandIn_SetAbsent(mask) takes devices out (1 wireless LAN card, 2 Bluetooth, 4 GPRS) so that
 *    tests reach DEV_NOT_EXIST, which no call of the program can bring about.
 */
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

void *CreateEventW(int32_t attributes, int32_t manual, int32_t initial, const char *name);
int32_t EventModify(void *h, uint32_t func);
int32_t CloseHandle(void *h);

enum {
	FILE_NOT_FOUND = 2, PATH_NOT_FOUND = 3, TOO_MANY_OPEN_FILES = 4, ACCESS_DENIED = 5,
	INVALID_HANDLE = 6, NOT_ENOUGH_MEMORY = 8, BAD_FORMAT = 0xB, NOT_READY = 0x15,
	WRITE_FAULT = 0x1D, GEN_FAILURE = 0x1F, SHARING_VIOLATION = 0x20, NOT_SUPPORTED = 0x32,
	DEV_NOT_EXIST = 0x37, INVALID_PARAMETER = 0x57, ALREADY_EXISTS = 0xB7, NO_DATA = 0xE8,
	NOT_FOUND = 0x490, ALREADY_INITIALIZED = 0x4DF, DEVICE_NOT_AVAILABLE = 0x10DF
};
#define ANY 0xFFFFFFFFu
#define COUNT(a) (sizeof (a) / sizeof (a)[0])
#define MAX_2D 65408

static pthread_mutex_t mx = PTHREAD_MUTEX_INITIALIZER;
#define LOCK pthread_mutex_lock(&mx)
#define UNLOCK pthread_mutex_unlock(&mx)

static uint32_t absent;	/* StandIn_SetAbsent */

void StandIn_SetAbsent(uint32_t mask)
{
	absent = mask;
}

/* ---- helpers ---- */

/* UTF-8 to UTF-16; a byte that starts no valid sequence stands for itself */
static uint32_t utf8to16(const uint8_t *s, uint32_t n, uint16_t *out, uint32_t max)
{
	uint32_t i = 0, k = 0, c, len, j;

	while (i < n && k < max) {
		c = s[i];
		len = c >= 0xF0 ? 4 : c >= 0xE0 ? 3 : c >= 0xC0 ? 2 : 1;
		if (len > 1 && i + len <= n) {
			c &= 0x7F >> len;
			for (j = 1; j < len && (s[i + j] & 0xC0) == 0x80; j++)
				c = c << 6 | (s[i + j] & 0x3F);
			if (j < len)
				c = s[i], len = 1;
		} else
			len = 1;
		if (c >= 0x10000) {
			if (k + 2 > max)
				break;
			c -= 0x10000;
			out[k++] = 0xD800 | c >> 10;
			c = 0xDC00 | (c & 0x3FF);
		}
		out[k++] = c;
		i += len;
	}
	return k;
}

/* UTF-16LE text of at most max characters (a buffer the C# code built) to UTF-8 */
static void utf16to8(const uint8_t *p, uint32_t max, char *out, size_t size)
{
	size_t k = 0, need;
	uint32_t i, c;

	for (i = 0; i < max && (c = p[2 * i] | p[2 * i + 1] << 8); i++) {
		need = c < 0x80 ? 1 : c < 0x800 ? 2 : 3;
		if (k + need >= size)
			break;
		if (need == 1)
			out[k++] = c;
		else if (need == 2)
			out[k++] = 0xC0 | c >> 6, out[k++] = 0x80 | (c & 0x3F);
		else
			out[k++] = 0xE0 | c >> 12, out[k++] = 0x80 | (c >> 6 & 0x3F), out[k++] = 0x80 | (c & 0x3F);
	}
	out[k] = 0;
}

/* UTF-8 into UTF-16LE buffer of max characters, zero-filled */
static void put16(uint8_t *p, uint32_t max, const char *s)
{
	uint16_t w[64];
	uint32_t i, n = utf8to16((const uint8_t *)s, strlen(s), w, max < 64 ? max : 64);

	memset(p, 0, max * 2);
	for (i = 0; i < n; i++)
		p[2 * i] = w[i] & 0xFF, p[2 * i + 1] = w[i] >> 8;
}

/* Copies at most max characters of s into a UTF-8 StringBuilder buffer, counting bytes so the
 * copy never outruns it; returns the characters copied. */
static uint32_t put_str(char *buf, uint32_t max, const char *s)
{
	uint32_t n = strlen(s), i, chars = 0;

	if (n > max)
		for (n = max; n && (s[n] & 0xC0) == 0x80; n--)
			;
	memcpy(buf, s, n);
	buf[n] = 0;
	for (i = 0; i < n; i++)
		chars += (s[i] & 0xC0) != 0x80;
	return chars;
}

/* fopen's failure as an error code: a missing folder is PATH_NOT_FOUND */
static uint32_t open_error(const char *path)
{
	char dir[1024];
	char *slash;
	struct stat st;

	if (errno == EACCES)
		return ACCESS_DENIED;
	snprintf(dir, sizeof dir, "%s", path);
	slash = strrchr(dir, '/');
	if (slash && slash != dir) {
		*slash = 0;
		if (stat(dir, &st) || !S_ISDIR(st.st_mode))
			return PATH_NOT_FOUND;
	}
	return FILE_NOT_FOUND;
}

/* the first two lines of a system file: machine name and version */
static uint32_t read_system_file(const char *path, char name[64], char version[64])
{
	FILE *f = fopen(path, "r");

	if (!f)
		return open_error(path);
	name[0] = version[0] = 0;
	if (!fgets(name, 64, f) || !fgets(version, 64, f))
		name[0] = 0;
	fclose(f);
	name[strcspn(name, "\r\n")] = 0;
	version[strcspn(version, "\r\n")] = 0;
	return name[0] && version[0] ? 0 : BAD_FORMAT;
}

/* ---- settings: the registry (DW) and the system information strings (WCS) ---- */

static const struct { uint32_t code, first, max; } dw_def[] = {
	{ 0x002, 128u << 20, ANY }, { 0x003, 256u << 20, ANY }, { 0x00B, 128, ANY }, { 0x00C, 256, ANY },	/* RAM, ROM */
	{ 0x100, 30, ANY }, { 0x101, 300, ANY }, { 0x102, 0, ANY }, { 0x103, 0, 4 },	/* power */
	{ 0x106, 1, 1 }, { 0x10A, 0, 5 }, { 0x10B, 1, 7 }, { 0x10C, 0, 7 },
	{ 0x202, 0, 270 }, { 0x203, 0, ANY }, { 0x204, 0, 1 }, { 0x205, 0, ANY },	/* display */
	{ 0x300, 1, 3 }, { 0x301, 3, 5 }, { 0x302, 3, 5 }, { 0x303, 3, 5 }, { 0x304, 1, 1 },	/* beep */
	{ 0x305, 0, 5 }, { 0x306, 1, 1 },
	{ 0x400, 5000, ANY }, { 0x401, 1, 1 }, { 0x403, 60000, ANY }, { 0x404, 3, 5 },	/* backlight */
	{ 0x405, 0, 1 }, { 0x406, 1, 3 }, { 0x407, 3, 3 }, { 0x408, 0, ANY }, { 0x409, 0, ANY },
	{ 0x500, 0, ANY }, { 0x501, 0, 1 }, { 0x502, 5, ANY }, { 0x503, 4, 99 }, { 0x504, 3, 99 },	/* scanner */
	{ 0x505, 3, 99 }, { 0x506, 0, 2 }, { 0x507, 0, 2 }, { 0x508, 0, 1 }, { 0x509, 0, 2 },
	{ 0x50A, 0, ANY }, { 0x50C, 0, 2 },
	{ 0x600, 0, 1 }, { 0x601, 2, ANY }, { 0x602, 2, ANY }, { 0x603, 0, ANY }, { 0x604, 0, ANY },	/* keys */
	{ 0x605, 0, ANY }, { 0x606, 0, 2 }, { 0x607, 0, ANY }, { 0x608, 0, ANY }, { 0x609, 0, ANY },
	{ 0x60A, 0, ANY }, { 0x60B, 2, ANY }, { 0x60C, 0, 1 }, { 0x60D, 0, 1 }, { 0x60E, 0, 1 },
	{ 0x60F, 0, 1 }, { 0x611, 1, 1 }, { 0x612, 1, 1 }, { 0x614, 0, 1 }, { 0x617, 1, 2 },
	{ 0x618, 0, ANY },
	{ 0x700, 1, 1 }, { 0x701, 1, 1 }, { 0x702, 1, 1 }, { 0x703, 1, 1 }, { 0x704, 1, 1 },	/* icons */
	{ 0x705, 1, 1 }, { 0x706, 1, 1 }, { 0x707, 1, 1 }, { 0x708, 1, 1 }, { 0x709, 1, 1 },
	{ 0x800, 2, 7 }, { 0x901, 1, 1 }, { 0xB00, 0, 1 },	/* COM, touch panel, Bluetooth */
	{ 0xD00, 0, 1 }, { 0xD01, 3, 5 }, { 0xD02, 2, 2 }, { 0xD03, 3, 5 },	/* audio */
	{ 0xE00, 0, ANY },	/* wireless LAN log */
};
static uint32_t dw_val[COUNT(dw_def)];	/* the registry */
static int reg_saved;	/* saved since the last change */

static struct { uint32_t code, max; const char *first; char val[257]; } wcs[] = {
	{ 0, 5, "2.10" }, { 4, 8, "STANDIN" }, { 5, 16, "ST2D-0001" }, { 6, 6, "000001" },
	{ 7, 5, "1.00" }, { 8, 5, "1.00" },
};

static int dw_find(uint32_t code)
{
	int i;

	for (i = 0; i < (int)COUNT(dw_def); i++)
		if (dw_def[i].code == code)
			return i;
	return -1;
}

static int wcs_find(uint32_t code)
{
	int i;

	for (i = 0; i < (int)COUNT(wcs); i++)
		if (wcs[i].code == code)
			return i;
	return -1;
}

uint32_t BHT_SetSysSettingDW(uint32_t code, uint32_t value)
{
	int i = dw_find(code);

	if (i < 0)
		return NOT_SUPPORTED;
	if (value > dw_def[i].max)
		return INVALID_PARAMETER;
	LOCK;
	dw_val[i] = value;
	reg_saved = 0;
	UNLOCK;
	return 0;
}

uint32_t BHT_GetSysSettingDW(uint32_t code, uint32_t *value)
{
	int i = dw_find(code);

	if (i < 0)
		return NOT_SUPPORTED;
	*value = dw_val[i];
	return 0;
}

uint32_t BHT_SetSysSettingWCS(uint32_t code, const char *s, uint32_t len)
{
	int i = wcs_find(code);

	if (i < 0)
		return NOT_SUPPORTED;
	if (!s || len > wcs[i].max || strlen(s) >= sizeof wcs[i].val)
		return INVALID_PARAMETER;
	strcpy(wcs[i].val, s);
	return 0;
}

uint32_t BHT_GetSysSettingWCS(uint32_t code, char *buf, uint32_t len, uint32_t *actual)
{
	int i = wcs_find(code);

	if (i < 0)
		return NOT_SUPPORTED;
	*actual = put_str(buf, len < 256 ? len : 256, wcs[i].val);
	return 0;
}

/* device 0: a 2D scanner (info 2) with a marker; 1: COM (RS232C, IrDA, USB, LAN, Bluetooth);
 * 2: ActiveSync over RS232C and USB. The scanner's extra information starts with its size, 8. */
uint32_t BHT_GetDeviceInfo(int32_t device, uint32_t *info, uint8_t *ext)
{
	uint32_t size = 0, marker = 1;

	if (device == 0 && ext) {
		memcpy(&size, ext, 4);
		if (size != 8)
			return INVALID_PARAMETER;
		memcpy(ext + 4, &marker, 4);
	}
	if (device < 0 || device > 2)
		return INVALID_PARAMETER;
	*info = device == 0 ? 2 : device == 1 ? 0x1F : 0x05;
	return 0;
}

/* ---- registry ---- */

uint32_t BHT_RegStore(void)
{
	reg_saved = 1;
	return 0;
}

uint32_t BHT_RegInit(void)
{
	reg_saved = 0;
	return 0;
}

uint32_t BHT_GetRegStatus(uint32_t *status)
{
	*status = reg_saved;
	return 0;
}

/* ---- scanner ---- */

static struct {
	int enabled, fd, wake[2];
	char codes[512];
	void *decoded;	/* EVT_BAR_END */
	pthread_t reader;
	/* the last decode: type letter, Type2, text (UTF-16) and bytes, each with a read cursor */
	uint32_t type, ncodes, nchars, nbytes, cchars, cbytes;
	char type2[17];
	uint16_t text[MAX_2D];
	uint8_t data[MAX_2D];
} bar;

/* Is a decode of this type and length allowed by the code list of BHT_EnableBar, e.g.
 * "A,I:4-99,M:1-99"? */
static int bar_accepts(uint32_t type, uint32_t len)
{
	const char *p = bar.codes;
	unsigned lo, hi;

	for (; p; p = strchr(p, ','), p = p ? p + 1 : p) {
		if ((uint8_t)*p != type)
			continue;
		if (p[1] != ':' || sscanf(p + 2, "%u-%u", &lo, &hi) != 2)
			lo = 0, hi = ANY;
		return len >= lo && len <= hi;
	}
	return 0;
}

static void bar_decode(const char *line, uint32_t n)
{
	static uint16_t text[MAX_2D];
	const char *colon = n > 1 ? memchr(line, ':', n) : 0;
	const char *type2 = "";
	uint32_t type = 0, n2 = 0, nchars, i;

	if (colon && line[0] >= 'A' && line[0] <= 'Z'
	    && (colon == line + 1 || (line[1] == '/' && colon - line - 2 <= 16))) {
		type = line[0];
		type2 = line + 2;
		n2 = colon > line + 1 ? colon - line - 2 : 0;
		n -= colon + 1 - line;
		line = colon + 1;
	}
	if (!type)
		for (type = 'A', i = 0; i < n; i++)
			if (line[i] < '0' || line[i] > '9')
				type = 'M';
	if (!n || n > MAX_2D)
		return;
	nchars = utf8to16((const uint8_t *)line, n, text, MAX_2D);
	LOCK;
	if (bar.enabled && bar_accepts(type, nchars)) {
		bar.type = type;
		memcpy(bar.type2, type2, n2);
		bar.type2[n2] = 0;
		memcpy(bar.text, text, nchars * 2);
		memcpy(bar.data, line, n);
		bar.nchars = nchars;
		bar.nbytes = n;
		bar.cchars = bar.cbytes = 0;
		bar.ncodes = 1;
		EventModify(bar.decoded, 3);
	}
	UNLOCK;
}

static void *bar_reader(void *unused)
{
	static char line[MAX_2D + 1];
	char buf[4096];
	struct pollfd p[2] = { { bar.fd, POLLIN, 0 }, { bar.wake[0], POLLIN, 0 } };
	uint32_t n = 0;
	ssize_t r, i;

	(void)unused;
	while (poll(p, 2, -1) >= 0 || errno == EINTR) {
		if (p[1].revents)
			break;
		r = p[0].revents ? read(bar.fd, buf, sizeof buf) : 0;
		for (i = 0; i < r; i++) {
			if (buf[i] != '\n') {
				if (n < sizeof line)
					line[n++] = buf[i];
				continue;
			}
			if (n && line[n - 1] == '\r')
				n--;
			bar_decode(line, n);
			n = 0;
		}
	}
	return 0;
}

/* the trigger: a FIFO opened for reading and writing, so that it never reports end of file */
static int trigger_open(void)
{
	const char *path = getenv("BHT_TRIGGER");
	struct stat st;

	if (!path || !*path)
		path = "/tmp/bht-trigger";
	if (!stat(path, &st) && !S_ISFIFO(st.st_mode))
		unlink(path);
	if (mkfifo(path, 0666) && errno != EEXIST)
		return -1;
	bar.fd = open(path, O_RDWR | O_NONBLOCK);
	if (bar.fd < 0)
		return -1;
	if (pipe(bar.wake)) {
		close(bar.fd);
		return -1;
	}
	return 0;
}

static struct { int open, preview, light; int32_t prop[3]; } cam;

uint32_t BHT_EnableBar(const char *mode, const char *codes)
{
	uint32_t r = 0;
	const char *p;

	LOCK;
	if (bar.enabled)
		r = TOO_MANY_OPEN_FILES;
	else if (!mode || !*mode || !codes || !*codes || strlen(codes) >= sizeof bar.codes)
		r = INVALID_PARAMETER;
	for (p = codes; !r && p; p = strchr(p, ','), p = p ? p + 1 : p)
		if (*p < 'A' || *p > 'Z' || (p[1] && p[1] != ',' && p[1] != ':'))
			r = INVALID_PARAMETER;
	if (!r && cam.open)
		r = SHARING_VIOLATION;
	if (!r && trigger_open())
		r = GEN_FAILURE;
	if (!r) {
		strcpy(bar.codes, codes);
		bar.ncodes = bar.nchars = bar.nbytes = bar.type = 0;
		bar.decoded = CreateEventW(0, 0, 0, "EVT_BAR_END");
		bar.enabled = 1;
		if (pthread_create(&bar.reader, 0, bar_reader, 0)) {
			bar.enabled = 0;
			r = GEN_FAILURE;
		}
	}
	UNLOCK;
	return r;
}

uint32_t BHT_DisableBar(void)
{
	LOCK;
	if (!bar.enabled) {
		UNLOCK;
		return INVALID_HANDLE;
	}
	bar.enabled = 0;
	bar.ncodes = bar.nchars = bar.nbytes = 0;
	UNLOCK;
	if (write(bar.wake[1], "", 1) == 1)
		pthread_join(bar.reader, 0);
	close(bar.fd);
	close(bar.wake[0]);
	close(bar.wake[1]);
	CloseHandle(bar.decoded);
	return 0;
}

uint32_t BHT_ReadBar(uint16_t *buf, uint32_t max, uint32_t *actual)
{
	uint32_t n;

	LOCK;
	if (!bar.enabled) {
		UNLOCK;
		return INVALID_HANDLE;
	}
	n = bar.nchars - bar.cchars < max ? bar.nchars - bar.cchars : max;
	memcpy(buf, bar.text + bar.cchars, n * 2);
	bar.cchars += n;
	*actual = n;
	UNLOCK;
	return 0;
}

/* data type 0: the bytes as read */
uint32_t BHT_ReadBarEx(uint32_t type, uint8_t *buf, uint32_t max, uint32_t *actual)
{
	uint32_t n;

	LOCK;
	if (!bar.enabled) {
		UNLOCK;
		return INVALID_HANDLE;
	}
	if (type != 0) {
		UNLOCK;
		return INVALID_PARAMETER;
	}
	n = bar.nbytes - bar.cbytes < max ? bar.nbytes - bar.cbytes : max;
	memcpy(buf, bar.data + bar.cbytes, n);
	bar.cbytes += n;
	*actual = n;
	UNLOCK;
	return 0;
}

uint32_t BHT_GetBarType(uint32_t *mark, uint32_t *len)
{
	LOCK;
	*mark = bar.type;
	*len = bar.nchars;
	UNLOCK;
	return 0;
}

/* records of 40 bytes: u16 type letter, int32 length at 4, Type2 (16 UTF-16 characters) at 8 */
uint32_t BHT_GetBarInfo(uint8_t *info, uint32_t *num)
{
	int32_t len;

	if (!info || !num)
		return INVALID_PARAMETER;
	LOCK;
	if (*num > bar.ncodes)
		*num = bar.ncodes;
	if (*num) {
		memset(info, 0, 40);
		info[0] = bar.type;
		len = bar.nchars;
		memcpy(info + 4, &len, 4);
		put16(info + 8, 16, bar.type2);
	}
	UNLOCK;
	return 0;
}

/* modulus 10, weights 3 and 1 from the right: EAN/UPC ('A', 7, 11 or 12 digits) and ITF ('I') */
uint32_t BHT_GetBarChkdgt(const char *data, uint32_t type, uint32_t *digit)
{
	uint32_t n = data ? strlen(data) : 0, sum = 0, w = 3;

	if (!n || (type != 'A' && type != 'I') || (type == 'A' && n != 7 && n != 11 && n != 12))
		return INVALID_PARAMETER;
	while (n--) {
		if (data[n] < '0' || data[n] > '9')
			return INVALID_PARAMETER;
		sum += (data[n] - '0') * w;
		w = 4 - w;
	}
	*digit = (10 - sum % 10) % 10;
	return 0;
}

uint32_t BHT_BAR_GetSQRCSecretLen(uint32_t *len)
{
	*len = 0;
	return 0;
}

uint32_t BHT_BAR_InitSQRCEncryptKey(void)
{
	return 0;
}

/* ---- backlight, beeper and vibrator, LEDs ---- */

static uint32_t backlight, led[2], led_usage[2] = { 2, 1 };

uint32_t BHT_SetBltStatus(uint32_t status)
{
	if (status > 2)
		return INVALID_PARAMETER;
	backlight = status;
	return 0;
}

uint32_t BHT_GetBltStatus(uint32_t *status)
{
	*status = backlight;
	return 0;
}

/* times in 100 ms, at most 255 each; a count of 0 stops the device */
static uint32_t beep(uint32_t on, uint32_t off, uint32_t count)
{
	if (on > 255 || off > 255 || count > 255)
		return INVALID_PARAMETER;
	return 0;
}

uint32_t BHT_StartBeeperOnly(uint32_t on, uint32_t off, uint16_t count, uint16_t freq)
{
	(void)freq;
	return beep(on, off, count);
}

uint32_t BHT_StartVibrationOnly(uint32_t on, uint32_t off, uint16_t count)
{
	return beep(on, off, count);
}

/* two LED devices (0 scanner, 1 wireless), colours red 0x01, blue/green 0x02, yellow 0x10 */
uint32_t BHT_GetNLedStatusEx(uint32_t device, uint32_t *status)
{
	if (device > 1)
		return INVALID_PARAMETER;
	*status = led[device];
	return 0;
}

uint32_t BHT_SetNLedOn(uint32_t device, uint32_t colours)
{
	if (device > 1 || (colours & ~0x13u))
		return INVALID_PARAMETER;
	led[device] |= colours;
	return 0;
}

uint32_t BHT_SetNLedOff(uint32_t device, uint32_t colours)
{
	if (device > 1 || (colours & ~0x13u))
		return INVALID_PARAMETER;
	led[device] &= ~colours;
	return 0;
}

uint32_t BHT_GetNLedControl(uint32_t device, uint32_t *usage)
{
	if (device > 1)
		return INVALID_PARAMETER;
	*usage = led_usage[device];
	return 0;
}

uint32_t BHT_SetNLedControl(uint32_t device, uint32_t usage)
{
	if (device > 1 || usage > 3)
		return INVALID_PARAMETER;
	led_usage[device] = usage;
	return 0;
}

/* ---- Bluetooth and GPRS (the wireless LAN card and Bluetooth exclude each other) ---- */

static struct rf_params { uint32_t i[16]; char s[15][257]; } rf_common;
static struct { uint8_t key[72]; struct rf_params p; } rf_prof[8], rf_saved[8];
static int rf_opens, rf_nprof, rf_nsaved, rf_sel = -1;
static uint32_t rf_edit_mode = 3, bt_power, gprs_power;

uint32_t BHT_BT_PowerOn(void)
{
	if (absent & 2)
		return DEV_NOT_EXIST;
	if (rf_opens)
		return SHARING_VIOLATION;
	bt_power = 1;
	return 0;
}

uint32_t BHT_BT_PowerOff(void)
{
	if (absent & 2)
		return DEV_NOT_EXIST;
	bt_power = 0;
	return 0;
}

uint32_t BHT_BT_GetPowerStatus(uint32_t *status)
{
	if (absent & 2)
		return DEV_NOT_EXIST;
	*status = bt_power;
	return 0;
}

/* the stack is ready while the radio is on */
uint32_t BHT_BT_GetStackStatus(uint32_t *status)
{
	if (absent & 2)
		return DEV_NOT_EXIST;
	*status = bt_power;
	return 0;
}

uint32_t BHT_GPRS_PowerOn(void)
{
	if (absent & 4)
		return DEV_NOT_EXIST;
	gprs_power = 1;
	return 0;
}

uint32_t BHT_GPRS_PowerOff(void)
{
	if (absent & 4)
		return DEV_NOT_EXIST;
	gprs_power = 0;
	return 0;
}

uint32_t BHT_GPRS_GetPowerStatus(uint32_t *status)
{
	if (absent & 4)
		return DEV_NOT_EXIST;
	*status = gprs_power;
	return 0;
}

/* ---- wireless LAN card ---- */

/* Parameters: "profile" ones act on the profile last selected with SET_PROFILE (the common
 * properties when none is); the others are common. Only those the code reaches are known. */
static const struct { uint32_t id, profile, first, min, max; } rf_int[] = {
	{ 1, 0, 1, 0, 3 },	/* POWERSAVE */
	{ 3, 1, 0, 0, 9 },	/* AUTHENTICATION */
	{ 10, 0, 2, 0, 2 },	/* CONTROLLER */
	{ 11, 1, 0, 0, 3 },	/* ENCRYPTION: 0 none, 1 WEP, 2 TKIP, 3 AES */
	{ 12, 1, 0, 0, 6 },	/* EAP8021X */
	{ 13, 1, 0, 0, ANY },	/* PRIORITY */
	{ 14, 1, 1, 1, 4 },	/* INDEX_KEY */
	{ 19, 0, 6, 1, 15 },	/* RADIOMODE */
	{ 20, 1, 0, 0, 1 },	/* VALIDATESERVER */
	{ 21, 1, 0, 0, 1 },	/* PAC_PROVISIONING */
	{ 23, 0, 0, 0, 1 },	/* PREAMBLE */
	{ 24, 0, 1, 0, 1 },	/* WMMSUPPORT */
	{ 25, 0, 70, 0, 100 },	/* ROAMLEVEL2_4 */
	{ 26, 0, 70, 0, 100 },	/* ROAMLEVEL5 */
	{ 27, 0, 5, 0, ANY },	/* ROAMBEACON */
	{ 33, 0, 0xFF, 0, 0xFFFFFF },	/* AVAILABLE5GHZBAND */
};
static const struct { uint32_t id, profile; const char *first; } rf_str[] = {
	{ 1, 0, "1.00" }, { 2, 0, "02:00:00:00:00:10" }, { 7, 0, "" },	/* VERSION, MAC, DESTMAC1 */
	{ 13, 0, "1.0" }, { 14, 0, "1.00" },	/* HW_VERSION, FW_VERSION */
	{ 15, 1, "" }, { 16, 1, "" }, { 17, 1, "" }, { 18, 1, "" }, { 19, 1, "" },	/* PSK, WEPKEY1-4 */
	{ 20, 1, "" }, { 21, 1, "" }, { 22, 1, "" }, { 23, 1, "" },	/* USERID, PASSWORD, PHASE1, CERT */
	{ 3, 0, "" },	/* SSID1 */
};
/* the access point in range: linked while the card is open and a profile is committed */
static const struct { uint32_t channel, rate, mbps, strength, beacon, link; const char *mac; } ap = {
	1, 4, 11, 60, 100, 3, "02:00:00:00:00:01"
};

static void rf_defaults(struct rf_params *p, int profile)
{
	size_t k;

	for (k = 0; k < COUNT(rf_int); k++)
		if (rf_int[k].profile == (uint32_t)profile)
			p->i[k] = rf_int[k].first;
	for (k = 0; k < COUNT(rf_str); k++)
		if (rf_str[k].profile == (uint32_t)profile)
			strcpy(p->s[k], rf_str[k].first);
}

static struct rf_params *rf_params(uint32_t profile)
{
	return profile && rf_sel >= 0 ? &rf_prof[rf_sel].p : &rf_common;
}

#define RF_CHECK if (absent & 1) return DEV_NOT_EXIST
#define RF_OPEN_CHECK RF_CHECK; if (!rf_opens) return NOT_READY

uint32_t BHT_RF_OpenEx(uint32_t mode)
{
	RF_CHECK;
	if (mode > 1)
		return INVALID_PARAMETER;
	if (bt_power)
		return SHARING_VIOLATION;
	rf_opens++;
	return 0;
}

uint32_t BHT_RF_CloseEx(uint32_t mode)
{
	RF_CHECK;
	if (mode > 1)
		return INVALID_PARAMETER;
	if (rf_opens)
		rf_opens--;
	return 0;
}

uint32_t BHT_RF_Synchronize(int32_t timeout, int32_t *sync)
{
	RF_CHECK;
	if (timeout < -1)
		return INVALID_PARAMETER;
	if (!rf_opens)
		return NOT_READY;
	*sync = rf_nsaved > 0;
	return 0;
}

uint32_t BHT_RF_GetInfoInt(uint32_t type, uint32_t *info)
{
	int linked = rf_nsaved > 0;

	RF_OPEN_CHECK;
	if (type == 1 || type == 2 || type == 4)
		*info = !linked ? 0 : type == 1 ? ap.rate : type == 2 ? ap.channel : ap.mbps;
	else
		return NOT_SUPPORTED;
	return 0;
}

uint32_t BHT_RF_GetInfoStr(uint32_t type, char *buf)
{
	RF_OPEN_CHECK;
	if (type != 3)
		return NOT_SUPPORTED;
	strcpy(buf, rf_nsaved > 0 ? ap.mac : "");
	return 0;
}

uint32_t BHT_RF_GetSiteSurvey(uint32_t *strength, uint32_t *beacon, uint32_t *link)
{
	int linked = rf_nsaved > 0;

	RF_OPEN_CHECK;
	*strength = linked ? ap.strength : 0;
	*beacon = linked ? ap.beacon : 0;
	*link = linked ? ap.link : 0;
	return 0;
}

uint32_t BHT_RF_GetParamInt(uint32_t id, uint32_t *data, uint32_t *len)
{
	size_t k;

	RF_CHECK;
	for (k = 0; k < COUNT(rf_int) && rf_int[k].id != id; k++)
		;
	if (k == COUNT(rf_int))
		return NOT_SUPPORTED;
	*data = rf_params(rf_int[k].profile)->i[k];
	*len = 4;
	return 0;
}

uint32_t BHT_RF_SetParamInt(uint32_t id, uint32_t *data, uint32_t len)
{
	size_t k;

	RF_CHECK;
	for (k = 0; k < COUNT(rf_int) && rf_int[k].id != id; k++)
		;
	if (k == COUNT(rf_int))
		return NOT_SUPPORTED;
	if (len != 4 || *data < rf_int[k].min || *data > rf_int[k].max)
		return INVALID_PARAMETER;
	rf_params(rf_int[k].profile)->i[k] = *data;
	return 0;
}

uint32_t BHT_RF_GetParamStr(uint32_t id, char *buf, uint32_t *len)
{
	size_t k;

	RF_CHECK;
	for (k = 0; k < COUNT(rf_str) && rf_str[k].id != id; k++)
		;
	if (k == COUNT(rf_str))
		return NOT_SUPPORTED;
	*len = put_str(buf, 256, rf_params(rf_str[k].profile)->s[k]);
	return 0;
}

/* a WEP key has 5 or 13 characters (10 or 26 in hex), a pre-shared key 8 to 64 */
uint32_t BHT_RF_SetParamStr(uint32_t id, const char *s, uint32_t len)
{
	size_t k;

	RF_CHECK;
	for (k = 0; k < COUNT(rf_str) && rf_str[k].id != id; k++)
		;
	if (k == COUNT(rf_str))
		return NOT_SUPPORTED;
	if (!s || strlen(s) > 256 || (id >= 16 && id <= 19 && len != 5 && len != 10 && len != 13 && len != 26)
	    || (id == 15 && (len < 8 || len > 64)))
		return INVALID_PARAMETER;
	strcpy(rf_params(rf_str[k].profile)->s[k], s);
	return 0;
}

/* certificates (kind 0 root, 1 client) and PACs (kind 2): an ID given is kept, else the device
 * assigns a running number */
static struct { int used, kind; char id[41]; } creds[16];
static unsigned cred_next;

static uint32_t cred_add(int kind, uint8_t *id16, uint32_t idmax, const uint8_t *path16, const uint8_t *key16)
{
	char path[1024], id[41];
	FILE *f;
	int c, i, slot = -1;

	if (key16) {
		utf16to8(key16, 260, path, sizeof path);
		if (*path && access(path, R_OK))
			return FILE_NOT_FOUND;
	}
	utf16to8(path16, 260, path, sizeof path);
	if (!(f = fopen(path, "rb")))
		return FILE_NOT_FOUND;
	c = getc(f);
	fclose(f);
	if (c == EOF)
		return NO_DATA;
	utf16to8(id16, idmax, id, sizeof id);
	if (!*id)
		snprintf(id, sizeof id, "%u", ++cred_next);
	for (i = 0; i < (int)COUNT(creds); i++) {
		if (creds[i].used && creds[i].kind == kind && !strcmp(creds[i].id, id))
			return ALREADY_EXISTS;
		if (!creds[i].used && slot < 0)
			slot = i;
	}
	if (slot < 0)
		return NOT_ENOUGH_MEMORY;
	creds[slot].used = 1;
	creds[slot].kind = kind;
	strcpy(creds[slot].id, id);
	put16(id16, idmax + 1, id);
	return 0;
}

static uint32_t cred_remove(int kind, const uint8_t *id16, uint32_t idmax)
{
	char id[41];
	int i;

	utf16to8(id16, idmax, id, sizeof id);
	for (i = 0; i < (int)COUNT(creds); i++)
		if (creds[i].used && creds[i].kind == kind && !strcmp(creds[i].id, id)) {
			creds[i].used = 0;
			return 0;
		}
	return NOT_FOUND;
}

static int rf_find(const uint8_t *key)
{
	int i;

	for (i = 0; i < rf_nprof; i++)
		if (!memcmp(rf_prof[i].key, key, 72))
			return i;
	return -1;
}

uint32_t BHT_RF_IoControl(uint32_t code, uint8_t *in, uint32_t insize, uint8_t *out, uint32_t outsize, uint32_t *returned)
{
	uint32_t v = 0;
	int i;

	RF_CHECK;
	*returned = 0;
	if (in && insize >= 4)
		memcpy(&v, in, 4);
	switch (code) {
	case 1:	/* UPDATE_PROFILE: back to the committed profiles */
		memcpy(rf_prof, rf_saved, sizeof rf_prof);
		rf_nprof = rf_nsaved;
		rf_sel = -1;
		return 0;
	case 2:	/* COMMIT_PROFILE */
		memcpy(rf_saved, rf_prof, sizeof rf_prof);
		rf_nsaved = rf_nprof;
		return 0;
	case 3:	/* SET_EDIT_MODE */
		if (insize < 4 || v < 1 || v > 3)
			return INVALID_PARAMETER;
		rf_edit_mode = v;
		return 0;
	case 4:	/* SET_PROFILE: selects the profile, adding it if new */
		if (insize < 72 || !(in[0] | in[1]) || in[68] > 1)
			return INVALID_PARAMETER;
		if ((i = rf_find(in)) < 0) {
			if (rf_nprof == (int)COUNT(rf_prof))
				return NOT_ENOUGH_MEMORY;
			i = rf_nprof++;
			memcpy(rf_prof[i].key, in, 72);
			rf_defaults(&rf_prof[i].p, 1);
		}
		rf_sel = i;
		return 0;
	case 5:	/* REMOVE_PROFILE */
		if (insize < 72)
			return INVALID_PARAMETER;
		if ((i = rf_find(in)) < 0)
			return NOT_FOUND;
		memmove(rf_prof + i, rf_prof + i + 1, (rf_nprof - i - 1) * sizeof rf_prof[0]);
		rf_nprof--;
		rf_sel = rf_sel == i ? -1 : rf_sel > i ? rf_sel - 1 : rf_sel;
		return 0;
	case 6:	/* GET_PROFILE_COUNT */
		if (outsize < 4)
			return INVALID_PARAMETER;
		memcpy(out, &rf_nprof, 4);
		*returned = 4;
		return 0;
	case 7:	/* GET_PROFILE_KEY, index from 1 */
		if (insize < 4 || outsize < 72)
			return INVALID_PARAMETER;
		if (v < 1 || v > (uint32_t)rf_nprof)
			return NOT_FOUND;
		memcpy(out, rf_prof[v - 1].key, 72);
		*returned = 72;
		return 0;
	case 8:	/* CERT_ADD: type, ID (40), name (255), path (260), private key path (260) */
		if (insize < 1638 || v > 1)
			return INVALID_PARAMETER;
		return cred_add(v, in + 4, 40, in + 598, v ? in + 1118 : 0);
	case 9:	/* CERT_REMOVE */
		if (insize < 86 || v > 1)
			return INVALID_PARAMETER;
		return cred_remove(v, in + 4, 40);
	case 10:	/* PAC_ADD: ID (38), name (255), path (260), password (128) */
		if (insize < 1368)
			return INVALID_PARAMETER;
		return cred_add(2, in, 38, in + 590, 0);
	case 11:	/* PAC_REMOVE */
		if (insize < 78)
			return INVALID_PARAMETER;
		return cred_remove(2, in, 38);
	}
	return NOT_SUPPORTED;
}

/* ---- camera: every call but Open fails with NOT_READY until it is open ---- */

static const int32_t cam_first[3] = { 50, 50, 0 }, cam_max[3] = { 100, 100, 4 };

/* video properties 1 brightness, 2 contrast, 8 white balance */
static int cam_prop(uint32_t prop)
{
	return prop == 1 ? 0 : prop == 2 ? 1 : prop == 8 ? 2 : -1;
}

uint32_t BHT_CAM_Open(void)
{
	uint32_t r = 0;

	LOCK;
	if (cam.open)
		r = ALREADY_INITIALIZED;
	else if (bar.enabled)
		r = DEVICE_NOT_AVAILABLE;
	else
		cam.open = 1;
	UNLOCK;
	return r;
}

uint32_t BHT_CAM_Close(void)
{
	LOCK;
	if (!cam.open) {
		UNLOCK;
		return NOT_READY;
	}
	cam.open = cam.preview = cam.light = 0;
	UNLOCK;
	return 0;
}

uint32_t BHT_CAM_StartPreview(void *window, int32_t *area, int32_t reserved)
{
	(void)window, (void)area, (void)reserved;
	if (!cam.open)
		return NOT_READY;
	cam.preview = 1;
	return 0;
}

uint32_t BHT_CAM_StopPreview(void)
{
	if (!cam.open)
		return NOT_READY;
	cam.preview = 0;
	return 0;
}

/* resolution 1 VGA, 2 XGA, 3 QXGA (a 3M pixel camera: 4, 5M, is not supported), quality 0-2;
 * the image is a blank PGM file of the size asked; an existing file is kept */
uint32_t BHT_CAM_TakeStillImage(const char *file, uint32_t resolution, uint32_t quality)
{
	static const int w[] = { 640, 1024, 2048 }, h[] = { 480, 768, 1536 };
	FILE *f;
	int y;
	static const uint8_t row[2048];

	if (!cam.open)
		return NOT_READY;
	if (resolution == 4)
		return NOT_SUPPORTED;
	if (!file || !*file || resolution < 1 || resolution > 4 || quality > 2)
		return INVALID_PARAMETER;
	if (!access(file, F_OK))
		return ALREADY_EXISTS;
	if (!(f = fopen(file, "wb")))
		return WRITE_FAULT;
	fprintf(f, "P5\n%d %d\n255\n", w[resolution - 1], h[resolution - 1]);
	for (y = 0; y < h[resolution - 1]; y++)
		fwrite(row, 1, w[resolution - 1], f);
	return fclose(f) ? WRITE_FAULT : 0;
}

uint32_t BHT_CAM_Focus(uint32_t mode, int32_t reserved)
{
	(void)reserved;
	if (!cam.open)
		return NOT_READY;
	return mode > 1 ? INVALID_PARAMETER : 0;
}

uint32_t BHT_CAM_SetLight(uint32_t light)
{
	if (!cam.open)
		return NOT_READY;
	if (light > 1)
		return INVALID_PARAMETER;
	cam.light = light;
	return 0;
}

uint32_t BHT_CAM_GetLight(uint32_t *light)
{
	if (!cam.open)
		return NOT_READY;
	*light = cam.light;
	return 0;
}

uint32_t BHT_CAM_SetVideoProperty(uint32_t prop, int32_t value)
{
	int k = cam_prop(prop);

	if (!cam.open)
		return NOT_READY;
	if (k < 0 || value < 0 || value > cam_max[k])
		return INVALID_PARAMETER;
	cam.prop[k] = value;
	return 0;
}

uint32_t BHT_CAM_GetVideoProperty(uint32_t prop, int32_t *value)
{
	int k = cam_prop(prop);

	if (!cam.open)
		return NOT_READY;
	if (k < 0)
		return INVALID_PARAMETER;
	*value = cam.prop[k];
	return 0;
}

uint32_t BHT_CAM_GetVideoPropertyRange(uint32_t prop, int32_t *min, int32_t *max)
{
	int k = cam_prop(prop);

	if (!cam.open)
		return NOT_READY;
	if (k < 0)
		return INVALID_PARAMETER;
	*min = 0;
	*max = cam_max[k];
	return 0;
}

/* ---- power: shutdown modes, battery ---- */

__attribute__((constructor)) static void power_on(void)
{
	size_t i;

	for (i = 0; i < COUNT(dw_def); i++)
		dw_val[i] = dw_def[i].first;
	for (i = 0; i < COUNT(wcs); i++)
		strcpy(wcs[i].val, wcs[i].first);
	memcpy(cam.prop, cam_first, sizeof cam.prop);
	rf_defaults(&rf_common, 0);
	reg_saved = 1;
}

/* modes 0 to 5 are accepted; 1 (suspend) is woken by the power button */
uint32_t BHT_ShutdownSystem(uint32_t mode)
{
	if (mode > 5)
		return INVALID_PARAMETER;
	if (mode == 1)
		dw_val[dw_find(0x10A)] = 1;
	return 0;
}

/* one lithium-ion battery, the terminal off the cradle */
uint32_t BHT_GetPowerStatus(uint16_t *ac_line, uint16_t *level, uint16_t *millivolts, uint16_t *chemistry)
{
	static const uint16_t mv = 3900;

	*ac_line = 0;
	*millivolts = mv;
	*chemistry = 4;
	*level = mv >= 3800 ? 0 : mv >= 3650 ? 1 : mv >= 3550 ? 2 : mv >= 3450 ? 3 : 4;
	return 0;
}

/* ---- system files, program update ---- */

uint32_t BHT_GetSystemFileInfoWCS(const char *file, uint32_t code, char *buf, uint32_t len, uint32_t *returned)
{
	char name[64], version[64];
	uint32_t r;

	if (!file || code > 1 || !len)
		return INVALID_PARAMETER;
	if ((r = read_system_file(file, name, version)))
		return r;
	*returned = put_str(buf, len - 1, code ? version : name);
	return 0;
}

/* type 0: an OS file (its version becomes the OS version), 4: a splash bitmap;
 * mode 0 power off, 1 cold boot, 2 return (none changes the stand-in's state) */
uint32_t BHT_UpdateProgram(uint32_t type, const char *file, uint32_t mode)
{
	char name[64], version[64];
	FILE *f;
	uint32_t r;

	if (!file || !*file || (type != 0 && type != 4) || mode > 2)
		return INVALID_PARAMETER;
	if (type == 0) {
		if ((r = read_system_file(file, name, version)))
			return r;
		if (strlen(version) > 5)
			return BAD_FORMAT;
		strcpy(wcs[wcs_find(0)].val, version);
	} else {
		if (!(f = fopen(file, "rb")))
			return open_error(file);
		r = getc(f) == 'B' && getc(f) == 'M';
		fclose(f);
		if (!r)
			return BAD_FORMAT;
	}
	return 0;
}

/* ---- log files ---- */

/* 1 WLAN status, 2 TCP/IP packets, 3 WLAN events, 4 events, 5 RAS, 6 error events, 7 registry;
 * name "" lets the device pick; the file holds one line naming its log and the time, cut at
 * size bytes */
uint32_t BHT_CreateLogFile(uint32_t type, const char *name, int32_t size)
{
	static const char *names[] = { "wlanstat", "tcpip", "wlanevt", "event", "ras", "errevt", "registry" };
	const char *dir = getenv("BHT_LOG_DIR");
	char path[1024], stamp[32], text[80];
	time_t now = time(0);
	size_t n, i;
	FILE *f;

	if (type < 1 || type > 7 || !name || size <= 0)
		return INVALID_PARAMETER;
	if (!dir || !*dir)
		dir = "/tmp/bht-log";
	mkdir(dir, 0777);
	while (*name == '\\' || *name == '/')
		name++;
	n = snprintf(path, sizeof path, "%s/", dir);
	if (*name)
		snprintf(path + n, sizeof path - n, "%s", name);
	else
		snprintf(path + n, sizeof path - n, "%s.log", names[type - 1]);
	for (i = n; path[i]; i++)
		if (path[i] == '\\')
			path[i] = '/';
	strftime(stamp, sizeof stamp, "%Y-%m-%d %H:%M:%S", localtime(&now));
	n = snprintf(text, sizeof text, "%s log %s\n", names[type - 1], stamp);
	if (!(f = fopen(path, "w")))
		return open_error(path);
	fwrite(text, 1, n < (size_t)size ? n : (size_t)size, f);
	return fclose(f) ? WRITE_FAULT : 0;
}
