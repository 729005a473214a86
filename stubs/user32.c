/* Stands in for Windows' user32.dll: keeps the key that keybd_event pressed. */
static int down, held;

void keybd_event(unsigned char bvk, unsigned char bScan, int dwFlags, int dwExtraInfo)
{
    if (dwFlags & 2) held = 0;
    else if (held != bvk) down = held = bvk;
}

int take_key(int key)
{
    if (down != key) return 0;
    down = 0;
    return 1;
}
