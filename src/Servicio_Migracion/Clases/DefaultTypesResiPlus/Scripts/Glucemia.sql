-- Tipo predefinido de ResiPlus -7 (glucemia): motivo de acción del anfitrión, sus parámetros y su registro
-- de migración (Tabla 'TipoMotivoAccion', Objeto '-7'). Parámetros de tipo 1 = Check, 2 = Numérico, 3 = Lista;
-- KeyResiplus es el campo de ResiPlus que lee la exportación. Se ejecuta en una transacción: MAX(ID) es el motivo nuevo.
INSERT INTO SBA_TipoMotivoAccion (IDTipoAccion, Nombre, Descripcion, RealizarEnHabitacion, Activo)
VALUES (2, 'Glucemia', NULL, 1, 1);
INSERT INTO MIG_Migracion (Objeto, Tabla, Migrado, IDQualeto)
VALUES ('-7', 'TipoMotivoAccion', 1, last_insert_rowid());
-- Compatibilidad con ResiPlus
INSERT INTO SBA_TipoMotivoAccion_TipoTrabajador (IDTipoMotivoAccion, IDTipoTrabajador, IDTipoAccion)
VALUES ((SELECT MAX(ID) FROM SBA_TipoMotivoAccion), -1, 2);
INSERT INTO SBA_TipoMotivoAccionParam (IDMotivoAccion, IDTipoParametro, Nombre, Descripcion, Obligatorio, Prioridad, KeyResiplus, Activo)
VALUES ((SELECT MAX(ID) FROM SBA_TipoMotivoAccion), 2, 'Glucemia', NULL, 0, 1, 'Glucemia', 1);
