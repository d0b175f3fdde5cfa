/*
 * Stand-in for User32.dll's SendMessage and SetWindowLong, which reach the host application's
 * windows: each call prints one line on standard error and returns 0.
 */
#include <stdio.h>
#include <stdint.h>

int SendMessage(void *hwnd, int msg, intptr_t wparam, intptr_t lparam)
{
    fprintf(stderr, "User32 SendMessage(%p, 0x%X, %ld, %ld)\n", hwnd, msg, (long)wparam, (long)lparam);
    return 0;
}

int SetWindowLong(void *hwnd, int index, int value)
{
    fprintf(stderr, "User32 SetWindowLong(%p, %d, 0x%X)\n", hwnd, index, value);
    return 0;
}
