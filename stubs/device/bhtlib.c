/*
 * Stand-in for the terminal's native bhtlib, built as libbhtlib.so (linked against libcoredll.so,
 * so the two share one event table). It is not the device: it only lets the project's code run.
 * Strings arrive as UTF-8; character buffers are UTF-16 (uint16_t). Every call returns an error
 * code, 0 = success.
 */
#include <stdint.h>
