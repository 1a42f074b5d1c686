// crStore (store name and address) is built once, in 013 CYVANOKeyMgt11 (src/Key.cs, CYVANO.KeyMgt11.crStore); this
// part uses that copy under its own name.
global using crStore = CYVANO.KeyMgt11.crStore;
