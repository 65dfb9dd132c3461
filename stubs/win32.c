/*
 * Stand-in for the Windows calls the launcher makes (kernel32, user32, shell32), for running it
 * under Mono on Linux. GameLauncher.exe.config maps those DLL names here (dllmap). Not Windows:
 * only the members the code calls, doing the same work with Linux means.
 *  - GetPrivateProfileString / WritePrivateProfileString: read and write the INI file for real
 *    (section and key case-insensitive, value trimmed, backslashes in the file name taken as '/').
 *  - FindWindow, BringWindowToTop, ShowWindowAsync, SetForegroundWindow, ShowWindow: a top-level
 *    X11 window found by its _NET_WM_NAME, raised, shown, focused or hidden through Xlib.
 *  - ReleaseCapture, SendMessage (the window drag): do nothing.
 *  - ShellExecute: says on standard error what it was asked to open.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>
#include <stdint.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>

/* ---- kernel32: INI files ---- */

static char *unix_path(const char *file)
{
	char *p = strdup(file ? file : ""), *c;
	for (c = p; *c; c++)
		if (*c == '\\')
			*c = '/';
	return p;
}

/* Reads the whole file into memory; NULL when it cannot be read. */
static char *read_all(const char *path)
{
	FILE *f = fopen(path, "rb");
	long n;
	char *buf;
	if (!f)
		return NULL;
	fseek(f, 0, SEEK_END);
	n = ftell(f);
	fseek(f, 0, SEEK_SET);
	buf = malloc(n + 1);
	n = (long)fread(buf, 1, n, f);
	buf[n] = 0;
	fclose(f);
	if (!strncmp(buf, "\xEF\xBB\xBF", 3))
		memmove(buf, buf + 3, n - 2);
	return buf;
}

static char *trim(char *s)
{
	char *e;
	while (isspace((unsigned char)*s))
		s++;
	e = s + strlen(s);
	while (e > s && isspace((unsigned char)e[-1]))
		*--e = 0;
	return s;
}

/* Section name of a "[name]" line (written into the line), else NULL. */
static char *section_of(char *line)
{
	char *s = trim(line), *e;
	if (*s != '[' || !(e = strchr(s, ']')))
		return NULL;
	*e = 0;
	return trim(s + 1);
}

/* Looks for key in section; the value (trimmed) is written into the line and returned. */
static char *ini_find(char *text, const char *app, const char *key)
{
	int in = 0;
	char *line, *save = NULL, *s, *eq;
	for (line = strtok_r(text, "\r\n", &save); line; line = strtok_r(NULL, "\r\n", &save)) {
		char copy[4096];
		snprintf(copy, sizeof copy, "%s", line);
		if ((s = section_of(copy))) {
			in = !strcasecmp(s, app);
			continue;
		}
		if (!in || !(eq = strchr(line, '=')))
			continue;
		*eq = 0;
		if (!strcasecmp(trim(line), key))
			return trim(eq + 1);
	}
	return NULL;
}

int GetPrivateProfileString(const char *app, const char *key, const char *def, char *ret, int size,
	const char *file)
{
	char *path = unix_path(file), *text = read_all(path), *val = NULL;
	int n;
	if (text && app && key)
		val = ini_find(text, app, key);
	if (!val)
		val = (char *)(def ? def : "");
	n = (int)strlen(val);
	if (n > size - 1)
		n = size - 1;
	while (n > 0 && ((unsigned char)val[n] & 0xC0) == 0x80)
		n--; /* do not cut a UTF-8 character in two */
	if (size > 0) {
		memcpy(ret, val, n);
		ret[n] = 0;
	}
	free(text);
	free(path);
	return n;
}

/* Sets key=value in section (creating either); a NULL value removes the key. */
int WritePrivateProfileString(const char *app, const char *key, const char *value, const char *file)
{
	char *path = unix_path(file), *text = read_all(path), *p, *next;
	FILE *out;
	int in = 0, done = 0;
	if (!app || !key) {
		free(text);
		free(path);
		return 0;
	}
	if (!(out = fopen(path, "wb"))) {
		free(text);
		free(path);
		return 0;
	}
	for (p = text; p && *p; p = next) {
		char line[4096], *s, *eq;
		size_t len = strcspn(p, "\n");
		next = p[len] ? p + len + 1 : p + len;
		snprintf(line, sizeof line, "%.*s", (int)len, p);
		if ((s = section_of(line))) {
			if (in && !done && value) {
				fprintf(out, "%s=%s\n", key, value);
				done = 1;
			}
			in = !strcasecmp(s, app);
		} else if (in && !done && (eq = strchr(line, '='))) {
			*eq = 0;
			if (!strcasecmp(trim(line), key)) {
				if (value)
					fprintf(out, "%s=%s\n", key, value);
				done = 1;
				continue;
			}
		}
		fprintf(out, "%.*s\n", (int)len, p);
	}
	if (!done && value) {
		if (!in)
			fprintf(out, "[%s]\n", app);
		fprintf(out, "%s=%s\n", key, value);
	}
	fclose(out);
	free(text);
	free(path);
	return 1;
}

/* ---- user32: windows ---- */

static int ignore_error(Display *d, XErrorEvent *e)
{
	(void)d;
	(void)e;
	return 0;
}

static Display *display(void)
{
	static Display *dpy;
	if (!dpy && (dpy = XOpenDisplay(NULL)))
		XSetErrorHandler(ignore_error);
	return dpy;
}

static int has_name(Display *dpy, Window w, const char *name)
{
	Atom type, net_name = XInternAtom(dpy, "_NET_WM_NAME", False);
	int format, same = 0;
	unsigned long n, left;
	unsigned char *val = NULL;
	if (XGetWindowProperty(dpy, w, net_name, 0, 1024, False, AnyPropertyType, &type, &format, &n,
		    &left, &val) == Success && val) {
		same = !strcmp((char *)val, name);
		XFree(val);
	}
	return same;
}

void *FindWindow(const char *cls, const char *name)
{
	Display *dpy = display();
	Window root, parent, *kids = NULL, found = 0;
	unsigned int n, i;
	(void)cls;
	if (!dpy || !name)
		return NULL;
	XSync(dpy, False);
	if (XQueryTree(dpy, DefaultRootWindow(dpy), &root, &parent, &kids, &n)) {
		/* XQueryTree lists bottom to top; Windows finds the topmost window first. */
		for (i = n; i-- > 0 && !found;)
			if (has_name(dpy, kids[i], name))
				found = kids[i];
		if (kids)
			XFree(kids);
	}
	return (void *)(uintptr_t)found;
}

int ShowWindow(void *hwnd, int cmd)
{
	Display *dpy = display();
	if (!dpy || !hwnd)
		return 0;
	if (cmd == 0)
		XUnmapWindow(dpy, (Window)(uintptr_t)hwnd);
	else
		XMapWindow(dpy, (Window)(uintptr_t)hwnd);
	XFlush(dpy);
	return 1;
}

void ShowWindowAsync(void *hwnd, short cmd)
{
	ShowWindow(hwnd, cmd);
}

void BringWindowToTop(void *hwnd)
{
	Display *dpy = display();
	if (!dpy || !hwnd)
		return;
	XRaiseWindow(dpy, (Window)(uintptr_t)hwnd);
	XFlush(dpy);
}

void SetForegroundWindow(void *hwnd)
{
	Display *dpy = display();
	if (!dpy || !hwnd)
		return;
	XRaiseWindow(dpy, (Window)(uintptr_t)hwnd);
	XSetInputFocus(dpy, (Window)(uintptr_t)hwnd, RevertToParent, CurrentTime);
	XFlush(dpy);
}

int ReleaseCapture(void)
{
	return 1;
}

int SendMessage(void *hwnd, int msg, int wparam, int lparam)
{
	(void)hwnd;
	(void)msg;
	(void)wparam;
	(void)lparam;
	return 0;
}

/* ---- shell32 ---- */

void *ShellExecute(void *hwnd, const char *op, const char *file, const char *params, const char *dir,
	int show)
{
	(void)hwnd;
	(void)params;
	(void)dir;
	(void)show;
	fprintf(stderr, "ShellExecute: %s %s\n", op ? op : "", file ? file : "");
	return (void *)33;
}
