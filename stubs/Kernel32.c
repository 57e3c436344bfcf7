/* Stand-in for Windows' Kernel32 GetVolumeInformation, which this host lacks (the program's config
 * maps Kernel32.dll to this library under Mono). The serial number is that of the file system
 * holding the root path: its ID (statvfs f_fsid, folded to 32 bits), or its device number where
 * it has none. Mono passes the strings as UTF-8 (CharSet.Auto); the label is left empty. */
#include <sys/stat.h>
#include <sys/statvfs.h>

int GetVolumeInformation(const char *root, char *name, int name_size, unsigned int *serial,
                         unsigned int *max_component, unsigned int *flags, char *fs_name, int fs_name_size)
{
    struct statvfs vfs;
    struct stat st;
    if (statvfs(root, &vfs) != 0 || stat(root, &st) != 0)
        return 0;
    *serial = (unsigned int)(vfs.f_fsid ^ ((unsigned long long)vfs.f_fsid >> 32));
    if (*serial == 0)
        *serial = (unsigned int)st.st_dev;
    *max_component = vfs.f_namemax;
    *flags = 3; /* case-sensitive search, case-preserved names */
    if (name_size > 0)
        name[0] = 0;
    if (fs_name_size > 0)
        fs_name[0] = 0;
    return 1;
}
