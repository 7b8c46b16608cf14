// The program's records, in the 32-bit layout that the element strides and offsets in Module1
// give. Only the fields that the code reaches by name are declared; the rest of each record is
// reached through raw offsets, as the code does.
using System.Runtime.InteropServices;

/// <summary>
/// One point of an extracted ion chromatogram: retention time, summed intensity, the m/z that was
/// extracted and the scan number. 32 bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 32)]
internal struct Data_Point
{
    [FieldOffset(0)] internal double rt;
    [FieldOffset(8)] internal double intensity;
    [FieldOffset(16)] internal double mz;
    [FieldOffset(24)] internal int scan;
}

/// <summary>
/// A mass trace: a double, two ints, then the point vector at offset 16 (see ConstructMassTrace).
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 32)]
internal struct Mass_Trace
{
    [FieldOffset(0)] internal double mz;
    [FieldOffset(8)] internal int max_intensity;
    [FieldOffset(12)] internal int max_intensity_rt;
    [FieldOffset(16)] internal std.vector_Data_Point Chromatogram_Peak_Indexes;
}

/// <summary>
/// One scan of a loaded sample: its retention time, its number, and where its points start in
/// the engine's point buffers and how many there are. 48 bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 48)]
internal struct Spectrum_Scan
{
    [FieldOffset(0)] internal double rt;
    [FieldOffset(8)] internal int scan;
    [FieldOffset(12)] internal int point_start;
    [FieldOffset(16)] internal int point_count;
}

/// <summary>
/// A peak group: the point vector at offset 0 (copied through Assign in Assign), then the group's own
/// fields. 88 bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 88)]
internal struct Chromatogram_Peak_Group
{
    [FieldOffset(16)] internal double max_intensity_sum;
    [FieldOffset(24)] internal double area;
    [FieldOffset(32)] internal double peak_time_score;
    [FieldOffset(40)] internal double peak_consistence;
    [FieldOffset(48)] internal int Annot_Compound_Adducts_Bests;
    [FieldOffset(52)] internal float Annot_Compound_Adducts_PPM;
    [FieldOffset(56)] internal double Annot_Compound_Adducts_RT_Diff;
    [FieldOffset(64)] internal double Annot_Compound_Adducts_Fit;
    [FieldOffset(72)] internal int master_peak_group_id;
    [FieldOffset(76)] internal int child_peak_group_id;
    [FieldOffset(80)] internal int parallel_child_peak_group_id;
}

/// <summary>
/// An aligned, identified peak group: the 88 bytes of a peak group, then two strings (at 88 and
/// 132) and the identification fields. 168 bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 168)]
internal struct Chromatogram_Peak_Group_Identify_Align
{
    [FieldOffset(16)] internal double max_intensity_sum;
    [FieldOffset(24)] internal double area;
    [FieldOffset(32)] internal double peak_time_score;
    [FieldOffset(40)] internal double peak_consistence;
    [FieldOffset(48)] internal int Annot_Compound_Adducts_Bests;
    [FieldOffset(52)] internal float Annot_Compound_Adducts_PPM;
    [FieldOffset(56)] internal double Annot_Compound_Adducts_RT_Diff;
    [FieldOffset(64)] internal double Annot_Compound_Adducts_Fit;
    [FieldOffset(72)] internal int master_peak_group_id;
    [FieldOffset(76)] internal int child_peak_group_id;
    [FieldOffset(80)] internal int parallel_child_peak_group_id;
    [FieldOffset(88)] internal std.basic_string Annot_Compound_Adducts;
    [FieldOffset(112)] internal double annot_neutral_mass;
    [FieldOffset(120)] internal double maxo_ms2_score;
    [FieldOffset(128)] internal int annot_in_source_unique_ms2_feature_id;
    [FieldOffset(132)] internal std.basic_string Adducts_Clusters;
    [FieldOffset(156)] internal int Identification;
    [FieldOffset(160)] internal double libmz_diff_min;
}

/// <summary>
/// Two ints, then the component vector at offset 8 (see ConstructSampleGroupComponent). 20 bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 20)]
internal struct Sample_Group_Component
{
    [FieldOffset(0)] internal int first;
    [FieldOffset(4)] internal int count;
    [FieldOffset(8)] internal std.vector_Spectrum_Data_Point second;
}

// Records reached only through raw offsets, sized by their element strides.
[StructLayout(LayoutKind.Explicit, Size = 80)] internal struct Chromatogram_Peak { }
[StructLayout(LayoutKind.Explicit, Size = 128)] internal struct Chromatogram_Peak_Group_Identify { }
[StructLayout(LayoutKind.Explicit, Size = 136)] internal struct Chromatogram_Peak_Group_Compound { }
[StructLayout(LayoutKind.Explicit, Size = 152)] internal struct Compound_Lib_Entry_GC_MS { }
[StructLayout(LayoutKind.Explicit, Size = 24)] internal struct CWT_Data_Point { }
[StructLayout(LayoutKind.Explicit, Size = 28)] internal struct Detect_Compound_Identify_Item { }
[StructLayout(LayoutKind.Explicit, Size = 40)] internal struct Detect_Peak { }
[StructLayout(LayoutKind.Explicit, Size = 48)] internal struct Library_Match_Item { }
[StructLayout(LayoutKind.Explicit, Size = 24)] internal struct Peak_Branch { }
[StructLayout(LayoutKind.Explicit, Size = 16)] internal struct Spectrum_Data_Point { }
[StructLayout(LayoutKind.Explicit, Size = 48)] internal struct adduct_configure_node { }
[StructLayout(LayoutKind.Explicit, Size = 16)] internal struct cluster_node { }

/// <summary>
/// The native SQLite buffer that GetText reads: the text pointer in its first 4 bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 4)] internal struct CppSQLite3Buffer { }
