namespace SnmpSharpNet { }
