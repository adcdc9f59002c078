// The namespace HS.Siemens (QuadeLix.cs) is imported but nothing of it is used: declared here, empty.
namespace HS.Siemens { }
