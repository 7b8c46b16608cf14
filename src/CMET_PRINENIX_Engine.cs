using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

/// <summary>
/// The engine, 512 bytes. A loaded sample (LoadSample) is kept in this layout, which ExtractEic hands on to
/// EIC_extraction_binning:
///   168  uint      scan count
///   172  uint      point count, all scans together
///   176  double[]  retention time of each scan
///   180  int[]     index of each scan's first point in the point buffers
///   184  double[]  m/z of each point
///   188  int[]     point count of each scan
///   192  double[]  intensity of each point
///   196  int[]     scan number of each scan
///   200  a buffer that ReleaseBuffers also releases (not used by loading)
/// The buffers come from NewArray and are released by ReleaseBuffers through DeleteArray. The containers: 204
/// vector&lt;Spectrum_Scan&gt; (one record per scan), 216 a list, 224 vector&lt;Chromatogram_Peak&gt;,
/// 236 vector&lt;Chromatogram_Peak_Group&gt;, 248 vector&lt;Chromatogram_Peak_Group_Identify_Align&gt;,
/// 476 and 488 vector&lt;double&gt;, 500 vector&lt;Detect_Compound_Identify_Item&gt;.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 512)] internal struct CMET_PRINENIX_Engine { }

internal unsafe partial class Module1
{
    /// <summary>
    /// Creates an engine through the program's new, with its containers set up by their own
    /// constructors and no sample loaded.
    /// </summary>
    internal static CMET_PRINENIX_Engine* CreateEngine()
    {
        byte* self = (byte*)@new(512u);
        for (int i = 0; i < 512; i++)
        {
            self[i] = 0;
        }
        ConstructVector((std.vector_Spectrum_Scan*)(self + 204));
        ConstructList((std.list_Mass_Trace*)(self + 216));
        ConstructVector((std.vector_Chromatogram_Peak*)(self + 224));
        ConstructVector((std.vector_Chromatogram_Peak_Group*)(self + 236));
        ConstructVector((std.vector_Chromatogram_Peak_Group_Identify_Align*)(self + 248));
        ConstructVector((std.vector_double*)(self + 476));
        ConstructVector((std.vector_double*)(self + 488));
        ConstructVector((std.vector_Detect_Compound_Identify_Item*)(self + 500));
        return (CMET_PRINENIX_Engine*)self;
    }

    /// <summary>
    /// Engine destructor: releases what ReleaseBuffers releases, then the containers' storage and the list's
    /// head node.
    /// </summary>
    internal static void DestructEngine(CMET_PRINENIX_Engine* self)
    {
        ReleaseBuffers(self);
        DestructVector((std.vector_Spectrum_Scan*)((byte*)self + 204));
        delete((void*)*(int*)((byte*)self + 216));
        DestructVector((std.vector_Chromatogram_Peak*)((byte*)self + 224));
        DestructVector((std.vector_Chromatogram_Peak_Group*)((byte*)self + 236));
        DestructVector((std.vector_Chromatogram_Peak_Group_Identify_Align*)((byte*)self + 248));
        DestructVector((std.vector_double*)((byte*)self + 476));
        DestructVector((std.vector_double*)((byte*)self + 488));
        DestructVector((std.vector_Detect_Compound_Identify_Item*)((byte*)self + 500));
    }

    /// <summary>
    /// Loads a sample file into the engine, replacing the one loaded before. The file is text, one
    /// centroid peak per line: retention time, m/z and intensity, separated by spaces, tabs or
    /// commas. Consecutive lines with the same retention time are one scan; blank lines are
    /// skipped. It returns the scan count, and throws FormatException on a line that is not three
    /// numbers.
    /// </summary>
    internal static uint LoadSample(CMET_PRINENIX_Engine* self, string path)
    {
        List<double[]> points = new List<double[]>();
        foreach (string line in File.ReadAllLines(path))
        {
            string[] fields = line.Split(new[] { ' ', '\t', ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (fields.Length == 0)
            {
                continue;
            }
            if (fields.Length != 3)
            {
                throw new System.FormatException("Each line needs a retention time, an m/z and an intensity: " + line);
            }
            points.Add(new[] { double.Parse(fields[0], CultureInfo.InvariantCulture),
                double.Parse(fields[1], CultureInfo.InvariantCulture), double.Parse(fields[2], CultureInfo.InvariantCulture) });
        }
        ReleaseBuffers(self);
        byte* engine = (byte*)self;
        uint scans = 0;
        for (int i = 0; i < points.Count; i++)
        {
            if (i == 0 || points[i][0] != points[i - 1][0])
            {
                scans++;
            }
        }
        uint count = (uint)points.Count;
        double* rt = (double*)NewArray(scans * 8u);
        int* start = (int*)NewArray(scans * 4u);
        double* mz = (double*)NewArray(count * 8u);
        int* size = (int*)NewArray(scans * 4u);
        double* intensity = (double*)NewArray(count * 8u);
        int* number = (int*)NewArray(scans * 4u);
        *(int*)(engine + 176) = (int)rt;
        *(int*)(engine + 180) = (int)start;
        *(int*)(engine + 184) = (int)mz;
        *(int*)(engine + 188) = (int)size;
        *(int*)(engine + 192) = (int)intensity;
        *(int*)(engine + 196) = (int)number;
        *(uint*)(engine + 168) = scans;
        *(uint*)(engine + 172) = count;
        int scan = -1;
        for (int i = 0; i < points.Count; i++)
        {
            if (i == 0 || points[i][0] != points[i - 1][0])
            {
                scan++;
                rt[scan] = points[i][0];
                start[scan] = i;
                size[scan] = 0;
                number[scan] = scan + 1;
            }
            mz[i] = points[i][1];
            intensity[i] = points[i][2];
            size[scan]++;
        }
        for (int s = 0; s < (int)scans; s++)
        {
            Spectrum_Scan record = default(Spectrum_Scan);
            record.rt = rt[s];
            record.scan = number[s];
            record.point_start = start[s];
            record.point_count = size[s];
            PushBack((std.vector_Spectrum_Scan*)(engine + 204), &record);
        }
        return scans;
    }

    /// <summary>
    /// Extracts the ion chromatogram of mass_bin from the scans [scan_first, scan_end) of a loaded
    /// sample (the buffers as the engine's layout gives them). For each scan, the intensities of
    /// the points whose m/z lies within the tolerance of mass_bin, edges included, are summed into
    /// one Data_Point of the trace. The tolerance is mass_bin * ppm / 1 000 000 when PPM_DA is set,
    /// else bin_size in Da. The trace's mz becomes mass_bin, and max_intensity and
    /// max_intensity_rt those of its highest point (the first one on a tie).
    /// </summary>
    internal static void EIC_extraction_binning(uint scan_count, uint point_count, uint scan_first, uint scan_end,
        int rt_buffer, int start_buffer, int size_buffer, int mz_buffer, int intensity_buffer, int number_buffer,
        double mass_bin, double ppm, double bin_size, bool PPM_DA, Mass_Trace* EIC_extracted)
    {
        double* rt = (double*)rt_buffer;
        int* start = (int*)start_buffer;
        int* size = (int*)size_buffer;
        double* mz = (double*)mz_buffer;
        double* intensity = (double*)intensity_buffer;
        int* number = (int*)number_buffer;
        double tolerance = PPM_DA ? mass_bin * ppm / 1000000.0 : bin_size;
        std.vector_Data_Point* trace = &EIC_extracted->Chromatogram_Peak_Indexes;
        Data_Point empty = default(Data_Point);
        Assign(trace, scan_end - scan_first, &empty);
        Data_Point* point = Data(trace);
        EIC_extracted->mz = mass_bin;
        EIC_extracted->max_intensity = 0;
        EIC_extracted->max_intensity_rt = 0;
        double apex = -1.0;
        for (uint s = scan_first; s < scan_end; s++, point++)
        {
            double sum = 0.0;
            for (int i = start[s]; i < start[s] + size[s]; i++)
            {
                double difference = mz[i] - mass_bin;
                if ((difference < 0.0 ? -difference : difference) <= tolerance)
                {
                    sum += intensity[i];
                }
            }
            point->rt = rt[s];
            point->intensity = sum;
            point->mz = mass_bin;
            point->scan = number[s];
            if (sum > apex)
            {
                apex = sum;
                EIC_extracted->max_intensity = (int)sum;
                EIC_extracted->max_intensity_rt = (int)rt[s];
            }
        }
    }
}
