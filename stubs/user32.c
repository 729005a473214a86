/* Stands in for Windows' user32.dll: keeps the key that keybd_event sent. */
static int down;

void keybd_event(unsigned char bvk, unsigned char bScan, int dwFlags, int dwExtraInfo)
{
    down = bvk;
}

int take_key(int key)
{
    if (down != key) return 0;
    down = 0;
    return 1;
}
