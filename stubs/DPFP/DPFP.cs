// Stand-in for the DigitalPersona fingerprint SDK (DPFP), a reader device's library that can't be
// had. There is no reader here: a capture starts and stops but never delivers a sample. Templates
// serialize and deserialize the bytes they are given; feature extraction, enrollment and
// verification work on the samples' bytes (a verification matches a feature set equal to one of
// those the template was enrolled from).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DPFP
{
    /// <summary>A fingerprint image as a reader delivers it.</summary>
    public class Sample
    {
        internal byte[] Data = new byte[0];
    }

    /// <summary>The features extracted from one sample.</summary>
    public class FeatureSet
    {
        internal byte[] Data = new byte[0];
    }

    /// <summary>An enrolled fingerprint: the feature sets it was made from.</summary>
    public class Template
    {
        internal List<byte[]> Features = new List<byte[]>();

        public void Serialize(ref byte[] bytes)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(Features.Count);
            foreach (byte[] features in Features)
            {
                writer.Write(features.Length);
                writer.Write(features);
            }
            writer.Flush();
            bytes = stream.ToArray();
        }

        /// <summary>Reads the bytes Serialize wrote; other bytes raise an exception.</summary>
        public void DeSerialize(byte[] bytes)
        {
            BinaryReader reader = new BinaryReader(new MemoryStream(bytes));
            List<byte[]> read = new List<byte[]>();
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                int length = reader.ReadInt32();
                byte[] features = reader.ReadBytes(length);
                if (length < 0 || features.Length != length)
                    throw new ArgumentException("Not a fingerprint template", "bytes");
                read.Add(features);
            }
            if (count < 0 || reader.BaseStream.Position != bytes.Length)
                throw new ArgumentException("Not a fingerprint template", "bytes");
            Features = read;
        }
    }
}

namespace DPFP.Capture
{
    public enum CaptureFeedback
    {
        None,
        Good
    }

    /// <summary>Captures from the readers; with no reader attached, no sample ever arrives.</summary>
    public class Capture
    {
        private bool capturing;

        public void StartCapture()
        {
            capturing = true;
        }

        public void StopCapture()
        {
            capturing = false;
        }
    }
}

namespace DPFP.Processing
{
    public enum DataPurpose
    {
        Unknown,
        Verification,
        Enrollment
    }

    public class FeatureExtraction
    {
        /// <summary>The features of a sample: its bytes; an empty sample gives none.</summary>
        public void CreateFeatureSet(Sample Sample, DataPurpose Purpose, ref DPFP.Capture.CaptureFeedback Feedback, ref FeatureSet FeatureSet)
        {
            if (Sample == null || Sample.Data.Length == 0)
            {
                Feedback = DPFP.Capture.CaptureFeedback.None;
                FeatureSet = null;
                return;
            }
            Feedback = DPFP.Capture.CaptureFeedback.Good;
            FeatureSet = new FeatureSet();
            FeatureSet.Data = (byte[])Sample.Data.Clone();
        }
    }

    /// <summary>Makes a template from four feature sets of the same finger.</summary>
    public class Enrollment
    {
        public enum Status
        {
            Unknown,
            Insufficient,
            Ready,
            Failed
        }

        private readonly List<byte[]> features = new List<byte[]>();
        private Template template;

        public int FeaturesNeeded
        {
            get { return Math.Max(0, 4 - features.Count); }
        }

        public Status TemplateStatus
        {
            get { return template != null ? Status.Ready : features.Count == 0 ? Status.Unknown : Status.Insufficient; }
        }

        public Template Template
        {
            get { return template; }
        }

        public void AddFeatures(FeatureSet FeatureSet)
        {
            if (template != null)
                return;
            features.Add(FeatureSet.Data);
            if (FeaturesNeeded == 0)
            {
                template = new Template();
                template.Features.AddRange(features);
            }
        }

        public void Clear()
        {
            features.Clear();
            template = null;
        }
    }
}

namespace DPFP.Verification
{
    public class Verification
    {
        public class Result
        {
            public bool Verified;
            public int FARAchieved;
        }

        /// <summary>
        /// Verified when the feature set is one the template was enrolled from; the false accept
        /// rate achieved is then 0, else the highest there is.
        /// </summary>
        public void Verify(FeatureSet FeatureSet, Template Template, ref Result Result)
        {
            bool verified = FeatureSet != null && Template != null
                && Template.Features.Any(features => features.SequenceEqual(FeatureSet.Data));
            Result.Verified = verified;
            Result.FARAchieved = verified ? 0 : int.MaxValue;
        }
    }
}
