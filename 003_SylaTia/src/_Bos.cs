using BxDALInterfaces;
using BelvoTor;

using TxDataSets;
