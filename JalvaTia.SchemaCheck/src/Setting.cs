// The batch check names the product settings (ConfigManager.Setting) by the short name Setting.
global using Setting = JalvaTia.Lambda.ConfigSerializeClass;
