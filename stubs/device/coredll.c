/*
 * Stand-in for the terminal's coredll (Windows CE), built as libcoredll.so so that Mono finds it
 * beside the assemblies that call "coredll". It is not the device: it only lets the project's
 * code run. Strings arrive as UTF-8; character buffers are UTF-16 (uint16_t).
 */
#include <errno.h>
#include <pthread.h>
#include <stdint.h>
#include <string.h>
#include <time.h>

/* ---- software input panel (TicTerm.Commons.Services) ---- */

int32_t SipShowIM(uint32_t flags)
{
	(void)flags;
	return 1;
}

/* ---- events and messages (OBSADEX.BHTCL.Scanner) ---- */

/* An event handle is its slot number + 1. A second CreateEventW of a name gives the same event
 * (libbhtlib signals "EVT_BAR_END" this way); each create takes a reference, CloseHandle drops one. */
#define MAX_EVENTS 64
static struct { int refs, state, manual; char name[64]; } events[MAX_EVENTS];
static pthread_mutex_t ev_lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t ev_cond = PTHREAD_COND_INITIALIZER;

static int ev_slot(void *h)
{
	uintptr_t i = (uintptr_t)h;
	return i >= 1 && i <= MAX_EVENTS && events[i - 1].refs ? (int)i - 1 : -1;
}

void *CreateEventW(int32_t attributes, int32_t manual, int32_t initial, const char *name)
{
	int i, slot = -1;

	pthread_mutex_lock(&ev_lock);
	for (i = 0; i < MAX_EVENTS; i++) {
		if (!events[i].refs) {
			if (slot < 0)
				slot = i;
		} else if (name && *name && !strcmp(events[i].name, name)) {
			events[i].refs++;
			pthread_mutex_unlock(&ev_lock);
			errno = 183;	/* ERROR_ALREADY_EXISTS */
			return (void *)(uintptr_t)(i + 1);
		}
	}
	if (slot >= 0) {
		events[slot].refs = 1;
		events[slot].state = initial != 0;
		events[slot].manual = manual != 0;
		strncpy(events[slot].name, name ? name : "", sizeof events[slot].name - 1);
	}
	pthread_mutex_unlock(&ev_lock);
	errno = slot < 0 ? 8 : 0;	/* ERROR_NOT_ENOUGH_MEMORY */
	return (void *)(uintptr_t)(slot + 1);
}

/* Only EVENT_SET (3) is used. */
int32_t EventModify(void *h, uint32_t func)
{
	int i;

	pthread_mutex_lock(&ev_lock);
	i = ev_slot(h);
	if (i >= 0 && func == 3) {
		events[i].state = 1;
		pthread_cond_broadcast(&ev_cond);
	}
	pthread_mutex_unlock(&ev_lock);
	if (i < 0 || func != 3) {
		errno = i < 0 ? 6 : 87;	/* ERROR_INVALID_HANDLE, ERROR_INVALID_PARAMETER */
		return 0;
	}
	return 1;
}

/* Waits for any one of the events (fWaitAll is never set): returns its index and resets it if it
 * is auto-reset; 0x102 on timeout, 0xFFFFFFFF for a bad handle. */
uint32_t WaitForMultipleObjects(uint32_t n, void **h, int32_t all, uint32_t ms)
{
	struct timespec end;
	uint32_t i, ret = 0x102;
	int rc = 0, slot = -1;

	if (n == 0 || all) {
		errno = 87;
		return 0xFFFFFFFF;
	}
	clock_gettime(CLOCK_REALTIME, &end);
	end.tv_sec += ms / 1000 + (end.tv_nsec + ms % 1000 * 1000000L) / 1000000000L;
	end.tv_nsec = (end.tv_nsec + ms % 1000 * 1000000L) % 1000000000L;
	pthread_mutex_lock(&ev_lock);
	for (;;) {
		for (i = 0; i < n; i++) {
			slot = ev_slot(h[i]);
			if (slot < 0 || events[slot].state)
				break;
		}
		if (i < n) {
			if (slot < 0) {
				ret = 0xFFFFFFFF;
				errno = 6;
			} else {
				ret = i;
				if (!events[slot].manual)
					events[slot].state = 0;
			}
			break;
		}
		if (rc == ETIMEDOUT)
			break;
		rc = ms == 0xFFFFFFFF ? pthread_cond_wait(&ev_cond, &ev_lock)
			: pthread_cond_timedwait(&ev_cond, &ev_lock, &end);
	}
	pthread_mutex_unlock(&ev_lock);
	return ret;
}

int32_t CloseHandle(void *h)
{
	int i;

	pthread_mutex_lock(&ev_lock);
	i = ev_slot(h);
	if (i >= 0)
		events[i].refs--;
	pthread_mutex_unlock(&ev_lock);
	if (i < 0)
		errno = 6;
	return i >= 0;
}

/* PostMessage hands the message to the hook that the Microsoft.WindowsCE.Forms stand-in registers
 * (StandIn_SetPostMessageHook, a stand-in-only entry point); the hook queues it for the window
 * whose Hwnd it names and returns at once, non-zero if that window exists. */
typedef int32_t (*post_hook)(void *hwnd, uint32_t msg, uint32_t wparam, uint32_t lparam);
static post_hook post_to_window;

void StandIn_SetPostMessageHook(post_hook hook)
{
	post_to_window = hook;
}

int32_t PostMessage(void *hwnd, uint32_t msg, uint32_t wparam, uint32_t lparam)
{
	if (post_to_window && post_to_window(hwnd, msg, wparam, lparam))
		return 1;
	errno = 1400;	/* ERROR_INVALID_WINDOW_HANDLE */
	return 0;
}
