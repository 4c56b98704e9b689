/*
 * A tiny stand-in for the five user32.dll entry points that src/Common/SystemMenu.cs calls, for
 * running under Mono where there is no user32. There is no window system menu here, so each call
 * answers as Windows does for a window without one: no menu handle, no menu item, nothing to
 * remove or redraw. The parameter types follow the program's DllImport declarations.
 */
#include <stddef.h>

/* No system menu: a null handle. */
void *GetSystemMenu(void *hWnd, int bRevert)
{
    (void)hWnd;
    (void)bRevert;
    return NULL;
}

/* -1: the menu item does not exist. */
int EnableMenuItem(void *hMenu, int uIDEnableItem, int uEnable)
{
    (void)hMenu;
    (void)uIDEnableItem;
    (void)uEnable;
    return -1;
}

/* 0 (FALSE): nothing was removed. */
int RemoveMenu(int hMenu, int uPosition, int uFlags)
{
    (void)hMenu;
    (void)uPosition;
    (void)uFlags;
    return 0;
}

/* -1: not a menu. */
int GetMenuItemCount(int hMenu)
{
    (void)hMenu;
    return -1;
}

/* 0 (FALSE): there is no menu bar to redraw. */
int DrawMenuBar(void *hWnd)
{
    (void)hWnd;
    return 0;
}
