// Stand-in for the C++ file and input streams (basic_fstream, basic_ifstream, basic_ofstream,
// basic_ios, basic_istream's sentry and getline). Their objects and the virtual calls into their
// stream buffers are not part of this program, and nothing in it makes such a stream, so the
// destructors have nothing to release and getline reports that it is not available.
internal unsafe partial class Module1
{
    internal static void DestructSentryBase(std.basic_istream._Sentry_base* self)
     { // basic_istream::_Sentry_base::~_Sentry_base
    }

    internal static void DestructFstream(std.basic_fstream* self)
     { // ~basic_fstream
    }

    internal static void DestructIfstream(std.basic_ifstream* self)
     { // ~basic_ifstream
    }

    internal static void DestructOfstream(std.basic_ofstream* self)
     { // ~basic_ofstream
    }

    internal static void DestructIos(std.basic_ios* self)
     { // ~basic_ios
    }

    internal static std.basic_istream* GetLine(std.basic_istream* _Istr, std.basic_string* _Str, sbyte _Delim)
     { // std::getline(basic_istream&, basic_string&, char)
        throw new System.NotSupportedException("getline: input streams are not available");
    }
}
