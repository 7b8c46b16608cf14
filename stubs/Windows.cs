// Stand-in for the Windows API functions that the program calls (user32 MessageBoxW, kernel32
// FindFirstFileA/FindNextFileA/FindClose/GetFullPathNameA), which other systems lack: the message
// box is shown through Windows Forms, and the find functions list a real folder through
// System.IO into the find-data layout that readdir() reads.
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

/// <summary>The find data: the attributes at 0 and the file name (260 bytes) at 44.</summary>
[StructLayout(LayoutKind.Explicit, Size = 320)] internal struct _WIN32_FIND_DATAA { }

internal unsafe partial class Module1
{
    private static readonly Dictionary<int, IEnumerator<string>> findHandles = new Dictionary<int, IEnumerator<string>>();
    private static int lastFindHandle;

    /// <summary>
    /// Shows the text and caption; the low four bits of uType choose the buttons and the next four
    /// the icon, as in Windows. It returns the Windows code of the button pressed (1 for OK).
    /// </summary>
    internal static int MessageBoxW(HWND__* hWnd, char* lpText, char* lpCaption, uint uType)
    {
        return (int)System.Windows.Forms.MessageBox.Show(new string(lpText), new string(lpCaption),
            (MessageBoxButtons)(uType & 0xF), (MessageBoxIcon)(uType & 0xF0));
    }

    /// <summary>
    /// Writes the full path of lpFileName, relative names taken from the working folder. It
    /// returns its length, or the size needed when nBufferLength is too small, and 0 on failure.
    /// </summary>
    internal static uint GetFullPathNameA(sbyte* lpFileName, uint nBufferLength, sbyte* lpBuffer, sbyte** lpFilePart)
    {
        byte[] full;
        try
        {
            full = Encoding.UTF8.GetBytes(Path.GetFullPath(new string(lpFileName)));
        }
        catch (System.Exception)
        {
            return 0u;
        }
        if ((uint)full.Length >= nBufferLength)
        {
            return (uint)full.Length + 1u;
        }
        Marshal.Copy(full, 0, (System.IntPtr)lpBuffer, full.Length);
        lpBuffer[full.Length] = 0;
        return (uint)full.Length;
    }

    /// <summary>
    /// Starts listing the folder of a pattern "folder\*": ".", ".." and then each entry, in name
    /// order as NTFS gives them. It returns a search handle, or -1 when the folder cannot be read.
    /// </summary>
    internal static void* FindFirstFileA(sbyte* lpFileName, _WIN32_FIND_DATAA* lpFindFileData)
    {
        string folder = new string(lpFileName).TrimEnd('*').TrimEnd('\\', '/');
        List<string> entries = new List<string> { ".", ".." };
        try
        {
            entries.AddRange(Directory.GetFileSystemEntries(folder.Length == 0 ? "/" : folder));
            entries.Sort(System.StringComparer.OrdinalIgnoreCase);
        }
        catch (System.Exception)
        {
            return (void*)-1;
        }
        IEnumerator<string> items = entries.GetEnumerator();
        items.MoveNext();
        int handle = ++lastFindHandle;
        findHandles[handle] = items;
        FillFindData(items.Current, lpFindFileData);
        return (void*)handle;
    }

    /// <summary>
    /// Moves to the next entry of the search. It returns 0 at the end of the listing.
    /// </summary>
    internal static int FindNextFileA(uint hFindFile, _WIN32_FIND_DATAA* lpFindFileData)
    {
        IEnumerator<string> items;
        if (!findHandles.TryGetValue((int)hFindFile, out items) || !items.MoveNext())
        {
            return 0;
        }
        FillFindData(items.Current, lpFindFileData);
        return 1;
    }

    internal static int FindClose(long hFindFile)
    {
        return findHandles.Remove((int)hFindFile) ? 1 : 0;
    }

    /// <summary>
    /// Attributes 0x10 for a folder, 0x80 otherwise; the name, cut to 259 bytes, at 44.
    /// </summary>
    private static void FillFindData(string path, _WIN32_FIND_DATAA* data)
    {
        bool folder = path == "." || path == ".." || Directory.Exists(path);
        *(int*)data = folder ? 0x10 : 0x80;
        byte[] name = Encoding.UTF8.GetBytes(path == "." || path == ".." ? path : Path.GetFileName(path));
        int length = System.Math.Min(name.Length, 259);
        Marshal.Copy(name, 0, (System.IntPtr)((byte*)data + 44), length);
        *((byte*)data + 44 + length) = 0;
    }
}
