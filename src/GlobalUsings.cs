global using GBX.NET.Serialization;
global using GBX.NET.Serialization.Chunking;
global using GBX.NET.Attributes;
global using GBX.NET.Engines.MwFoundations;
global using System.ComponentModel;
