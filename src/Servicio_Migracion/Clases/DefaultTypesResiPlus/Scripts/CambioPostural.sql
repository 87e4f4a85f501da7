-- Tipo predefinido de ResiPlus -3 (cambios posturales): motivo de acción del anfitrión, sus parámetros y su registro
-- de migración (Tabla 'TipoMotivoAccion', Objeto '-3'). Parámetros de tipo 1 = Check, 2 = Numérico, 3 = Lista;
-- KeyResiplus es el campo de ResiPlus que lee la exportación. Se ejecuta en una transacción: MAX(ID) es el motivo nuevo.
-- Los valores de la lista llegan de ResiPlus con los motivos de acción (parámetro con Objeto '-3').
INSERT INTO SBA_TipoMotivoAccion (IDTipoAccion, Nombre, Descripcion, RealizarEnHabitacion, Activo)
VALUES (2, 'Cambios Posturales', NULL, 1, 1);
INSERT INTO MIG_Migracion (Objeto, Tabla, Migrado, IDQualeto)
VALUES ('-3', 'TipoMotivoAccion', 1, last_insert_rowid());
-- Compatibilidad con ResiPlus
INSERT INTO SBA_TipoMotivoAccion_TipoTrabajador (IDTipoMotivoAccion, IDTipoTrabajador, IDTipoAccion)
VALUES ((SELECT MAX(ID) FROM SBA_TipoMotivoAccion), -1, 2);
INSERT INTO SBA_TipoMotivoAccionParam (IDMotivoAccion, IDTipoParametro, Nombre, Descripcion, Obligatorio, Prioridad, KeyResiplus, Activo)
VALUES ((SELECT MAX(ID) FROM SBA_TipoMotivoAccion), 3, 'Tipo Cambio Postural', NULL, 1, 1, 'TipoCambioPostural', 1);
-- El parámetro lista sustituye al de una instalación anterior.
DELETE FROM MIG_Migracion WHERE Tabla = 'TipoMotivoAccionParam' AND Objeto = '-3';
INSERT INTO MIG_Migracion (Objeto, Tabla, Migrado, IDQualeto)
SELECT '-3', 'TipoMotivoAccionParam', 1, ID FROM SBA_TipoMotivoAccionParam WHERE IDMotivoAccion = (SELECT MAX(ID) FROM SBA_TipoMotivoAccion) AND KeyResiplus = 'TipoCambioPostural';
