/*
 * Stand-in for the terminal's coredll (Windows CE), built as libcoredll.so so that Mono finds it
 * beside the assemblies that call "coredll". It is not the device: it only lets the project's
 * code run. Strings arrive as UTF-8; character buffers are UTF-16 (uint16_t).
 */
#include <stdint.h>

/* ---- software input panel and window placement (TicTerm.Commons.Services) ---- */

static uint32_t sip_flags;

int32_t SipShowIM(uint32_t flags)
{
	sip_flags = flags;
	return 1;
}

int32_t MoveWindow(void *hwnd, int32_t x, int32_t y, int32_t width, int32_t height, int32_t repaint)
{
	return hwnd != 0;
}

/* ---- events and messages (OBSADEX.BHTCL.Scanner) ---- */
